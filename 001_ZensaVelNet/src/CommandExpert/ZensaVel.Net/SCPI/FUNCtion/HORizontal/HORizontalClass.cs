/*
 * Represents the SCPI node FUNCtion:HORizontal and owns the wrappers for its child nodes POSition
 * and RANGe. The constructor resolves this node's behavior first, then builds both children from
 * the same source, and each child looks up its own path. Command and Query on this class set and
 * read a string through syntax 0 and syntax 1. The children are reached through read-only
 * properties that return the instances created at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.POSition;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.RANGe;
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class HORizontalClass {
        
        /// <summary>
        /// Behavior for this node only; each child keeps its own.
        /// </summary>
        private IBehavior _behavior;
        
        private POSitionClass _POSitionField;
        
        private RANGeClass _RANGeField;
        
        internal HORizontalClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:HORizontal")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // These lines run outside the try, so the children are built even when this node's own
            // lookup failed. An exception from a child constructor propagates out of this
            // constructor.
            _POSitionField = new POSitionClass(rh);
            _RANGeField = new RANGeClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the same POSitionClass instance on every call, and there is no setter.
        /// </summary>
        public virtual POSitionClass POSition {
            get {
                return this._POSitionField;
            }
        }
        
        public virtual RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        /// <summary>
        /// Sends the function number, then the text, through syntax 0.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string horizontal) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    horizontal};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string horizontal) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    horizontal};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with only the function number and casts result element 0 to string.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out string horizontal) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            horizontal = ((string)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out string horizontal) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            horizontal = ((string)(QueryResult[0]));
        }
    }
}
