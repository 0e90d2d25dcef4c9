/*
 * Wraps DISPlay:STATus:COLumn as a real value that can be both set and read. Command sends either
 * a double or a string through syntax 0. Query invokes syntax 1 with no arguments and unboxes the
 * first returned element as a double. STATusClass builds this object from the same source it
 * passes to the sibling ROW wrapper.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.STATus.COLumn {
    public class COLumnClass {
        
        private IBehavior _behavior;
        
        internal COLumnClass(ISource rh) {
            // A NullReferenceException during the lookup is swallowed, leaving _behavior null. The
            // timeouts, Command and Query would then throw on first use.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:STATus:COLumn")).Resource));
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
        /// No range is declared for this double, so any value, for example 2.5, is boxed and sent
        /// unchanged.
        /// </summary>
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(double), Type=Keysight.CommandExpert.DataModel.CEArgumentType.SimpleRealRange)] double column) {
            object[] pValues = new object[] {
                    column};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericRangeValueList)] string column) {
            object[] pValues = new object[] {
                    column};
            this._behavior.Invoke(0, pValues);
        }
        
        public virtual void Query(out double column) {
            object[] pValues = new object[0];
            object[] invokeReturn = this._behavior.Invoke(1, pValues);
            // Unboxing requires a boxed double; a boxed int such as 2 in the reply throws
            // InvalidCastException instead of converting.
            column = ((double)(invokeReturn[0]));
        }
    }
}
