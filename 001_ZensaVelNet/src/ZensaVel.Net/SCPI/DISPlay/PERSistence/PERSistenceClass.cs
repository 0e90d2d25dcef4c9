/*
 * Exposes the DISPlay:PERSistence node as a command and a query that share one behavior object,
 * found when the object is constructed. All three Command overloads send a single argument through
 * syntax 0: a plain number, a number tied to a unit, or a string. Query sends an empty argument
 * list through syntax 1 and reads back the first returned element as a string. CommandTimeout and
 * QueryTimeout act on syntax 0 and syntax 1, the same indices those calls invoke.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.PERSistence {
    public class PERSistenceClass {
        
        private IBehavior _behavior;
        
        internal PERSistenceClass(ISource rh) {
            // If the lookup throws NullReferenceException, it is swallowed and _behavior stays
            // null. Every member below dereferences _behavior and would then throw.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:PERSistence")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// MinimumScpiValue=0 exists only as attribute metadata. The value, for example 0.5, is
        /// boxed and passed on unchanged.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(double), Type=Keysight.CommandExpert.DataModel.CEArgumentType.SimpleRealRange, MinimumScpiValue=0)] double persistence) {
            object[] pValues = new object[] {
                    persistence};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(double), Type=Keysight.CommandExpert.DataModel.CEArgumentType.SimpleRealRange, MinimumScpiValue=0)] double persistence, [Keysight.CommandExpert.DataModel.CEArgumentAttribute(IsEnum=true)] string persistenceUnits) {
            // The number and its unit are combined into one UnitaryValue, so the behavior still
            // receives a one-element array, as with the plain overload.
            object[] pValues = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(persistence, persistenceUnits)};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string persistence) {
            object[] pValues = new object[] {
                    persistence};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Query(out string persistence) {
            object[] pValues = new object[0];
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            // The cast throws InvalidCastException if the first element is not a string; a null
            // element gives null.
            persistence = ((string)(invokeReturn[0]));
        }
    }
}
