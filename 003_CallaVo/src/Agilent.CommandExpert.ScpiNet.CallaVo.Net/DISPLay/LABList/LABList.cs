namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.DISPlay.LABList {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Wraps DISPlay:LABList. The doc comments describe a binary block, but the list crosses this
    /// wrapper as a string array and no framing is done here.
    /// </summary>
    public class LABListClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup is swallowed, leaving _behavior null.
        /// </summary>
        internal LABListClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:LABList")).Resource));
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
        /// Writes a binary data block containing label strings to the
        /// instrument.
        /// 
        /// The &lt;binary_block_data&gt; field is an Indefinite Length
        /// Arbitrary Block containing null-terminated ASCII strings
        /// comprising a label list. Each list is written to the current
        /// channel entry.
        /// </summary>
        /// <param name="binary_block_data">Binary.</param>
        public virtual void Command(string[] binary_block_data) {
            // The whole array goes in one slot rather than being spread across slots. Neither a
            // null array nor null elements are checked here.
            object[] _args = new object[] {
                    binary_block_data};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Reads a binary data block containing label strings from the
        /// instrument.
        /// 
        /// This command reads the contents of the current list to a binary
        /// data block containing each label string. The end of each string
        /// is denoted by a terminating null value. A block length of zero
        /// results if the current label list is empty.
        /// </summary>
        /// <param name="binary_block_data">Binary.</param>
        public virtual void Query(out string[] binary_block_data) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            // The cast yields null if slot 0 is null and throws InvalidCastException for any type
            // other than string[].
            binary_block_data = ((string[])(_ret[0]));
        }
    }
}
