/*
 * Represents the SCPI node FUNCtion:VERTical, which sets and reads a vertical scaling mode as
 * text. It also owns wrappers for the child nodes OFFSet and RANGe. The constructor resolves its
 * own behavior, then creates both children from the same source so each can look up its own node.
 * Command uses syntax 0 and Query uses syntax 1, and the child properties return the instances
 * built at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.OFFSet;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.RANGe;
    using System;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class VERTicalClass {
        
        /// <summary>
        /// Behavior for this node only; the OFFSet and RANGe children resolve theirs separately.
        /// </summary>
        private IBehavior _behavior;
        
        private OFFSetClass _OFFSetField;
        
        private RANGeClass _RANGeField;
        
        internal VERTicalClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:VERTical")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // These lines run after the try block, so the children exist even if this node's
            // lookup failed. Exceptions from a child constructor are not caught here.
            _OFFSetField = new OFFSetClass(rh);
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
        /// Returns the single OFFSetClass created in the constructor; there is no setter.
        /// </summary>
        public virtual OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        /// <summary>
        /// Sends the function number, then the mode text, through syntax 0.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string verticalScalingMode) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    verticalScalingMode};
            _behavior.Invoke(0, Parameters);
        }
        
        public virtual void Command(int FUNCtion_N_, string verticalScalingMode) {
            object[] Parameters = new object[] {
                    FUNCtion_N_,
                    verticalScalingMode};
            _behavior.Invoke(0, Parameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 and casts QueryResult[0] to string. A null element gives null, and
        /// other types throw InvalidCastException.
        /// </summary>
        public virtual void Query(uint FUNCtion_N_, out string verticalScalingMode) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            verticalScalingMode = ((string)(QueryResult[0]));
        }
        
        public virtual void Query(int FUNCtion_N_, out string verticalScalingMode) {
            object[] Parameters = new object[] {
                    FUNCtion_N_};
            object[] QueryResult = _behavior.Invoke(1, Parameters);
            verticalScalingMode = ((string)(QueryResult[0]));
        }
    }
}
