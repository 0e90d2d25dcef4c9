namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROBe.ID {
    
    /// <summary>
    /// Query-only node, so it has a single syntax at index 0 and no CommandTimeout.
    /// </summary>
    public class IDClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:ID")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 is the query here, unlike two-syntax nodes where the query sits at index
                // 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the ID string for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="probeId"> [String argument] 
        /// Dependent on probe connected to the specified input channel. When no probe is connected to a channel or if the attached probe does not support this setting, the query returns NONE.
        /// </param>
        public virtual void Query(uint CHANnel_n_, out string probeId) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Invoke(0) runs the query because this node has no command form.
            object[] tempVar = this._behavior.Invoke(0, arguments);
            // A null reply element gives a null probeId. A non-string element throws
            // InvalidCastException.
            probeId = ((string)(tempVar[0]));
        }
        
        /// <summary>
        /// Returns the ID string for the specified channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        /// <param name="probeId"> [String argument] 
        /// Dependent on probe connected to the specified input channel. When no probe is connected to a channel or if the attached probe does not support this setting, the query returns NONE.
        /// </param>
        public virtual void Query(int CHANnel_n_, out string probeId) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(0, arguments);
            // The cast rule is the same as in the uint overload.
            probeId = ((string)(tempVar[0]));
        }
    }
}
