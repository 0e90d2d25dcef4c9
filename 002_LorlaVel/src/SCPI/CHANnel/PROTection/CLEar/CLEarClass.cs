namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.PROTection.CLEar {
    
    /// <summary>
    /// Command-only node, so its single syntax is at index 0 and it has no QueryTimeout or Query.
    /// </summary>
    public class CLEarClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A failed lookup is swallowed only as NullReferenceException, leaving _behavior
                // null until Command throws.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROTection:CLEar")).Resource));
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
        public virtual int CommandTimeout {
            get {
                // Index 0 is the clear command, the node's only syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Causes the instrument to clear the currently stored "tripped" condition for the trip state and unmask the channel that was interlocking by the protection sub-system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        public virtual void Command(uint CHANnel_n_) {
            // The channel is the only argument, and no reply is read.
            object[] arguments = new object[] {
                    CHANnel_n_};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Causes the instrument to clear the currently stored "tripped" condition for the trip state and unmask the channel that was interlocking by the protection sub-system.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 | 5 | 6 | 7 | 8 The specified channel.
        /// </param>
        public virtual void Command(int CHANnel_n_) {
            // An int literal selects this overload. Negative channels pass through unchecked.
            object[] arguments = new object[] {
                    CHANnel_n_};
            this._behavior.Invoke(0, arguments);
        }
    }
}
