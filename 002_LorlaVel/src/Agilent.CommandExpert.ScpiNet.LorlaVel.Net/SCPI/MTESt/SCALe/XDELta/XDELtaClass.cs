/*
 * Wraps the MTESt:SCALe:XDELta node, sending an X delta value to the instrument and reading it
 * back. The behavior found once in the constructor serves every member. Syntax 0 carries both
 * Command overloads and syntax 1 carries the Query, and each timeout property is tied to the same
 * index as the call it governs.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.XDELta {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe:XDELta command/query.
    ///Specifies the X delta value for mask test scaling.
    /// </summary>
    public class XDELtaClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal XDELtaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException the object is still created.
                // However, _behavior stays null, and every property or method below then throws
                // NullReferenceException when it dereferences it.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:XDELta")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>gets and sets the timeout value to be used when invoking the Command.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Nothing is cached here. The getter and the setter both go to the description object
            // in Syntaxes[0].
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>gets and sets the timeout value to be used when invoking the Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double xdelta_value) {
            object[] parameters = new object[] {
                    xdelta_value};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double xdelta_value, string xdelta_valueUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(xdelta_value, xdelta_valueUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double xdelta_value) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // results[0] is read with no length check and unboxed straight to double. An empty
            // result array throws IndexOutOfRangeException, and a boxed int throws
            // InvalidCastException.
            xdelta_value = ((double)(results[0]));
        }
    }
}
