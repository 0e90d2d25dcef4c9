using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.ScpiManagement.Types;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.STATe.LOGic {
    /// <summary>
    /// Has three syntaxes: index 0 for Command1, 1 for Command2 and 2 for Query3. The digit in each
    /// member name is not the zero-based index, so Query3 reads Syntaxes[2], not Syntaxes[3].
    /// </summary>
    public class LOGicClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The constructor of the object. It takes as input the parent instance and create a new sub node.
        /// </summary>
        /// <param name="rh">The parent object in the model.</param>
        internal LOGicClass(ISource rh) {
            // A NullReferenceException during lookup leaves _behavior null. Every member below
            // then fails on first use.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:ADVanced:STATe:LOGic")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/} Sets the logic condition for the logic for up to eight pieces of state information for the specified channels.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/2/} Specifies the logic condition in channels 1 to 4 for up to four pieces of state information.
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Command1 and Command2 go through different syntaxes, so each keeps its own
                // timeout. Changing one does not change the other.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/3/} Queries the logic condition for the logic for up to eight pieces of state information for the specified channels.
        /// </summary>
        public virtual int Query3Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/1/}
        /// Sets the logic condition for the logic for up to eight pieces of state information for the specified channels.
        /// </summary>
        /// <param name="str">Parameter STRing is mandatory.</param>
        /// <param name="logic">Parameter LOGic is mandatory.</param>
        public virtual void Command1(string str, string logic) {
            Object[] inputs = new Object[] {
                    str,
                    logic};
            // The order str, logic must match the parameter order of syntax 0.
            this._behavior.Invoke(0, inputs);
        }
        
        /// <summary>
        /// {reference where a command is set with COMMAND#=/2/}
        /// Specifies the logic condition in channels 1 to 4 for up to four pieces of state information.
        /// </summary>
        /// <param name="channel_list">Parameter CHANnel_list is mandatory.</param>
        /// <param name="logic">Parameter LOGic is mandatory.</param>
        public virtual void Command2(string channel_list, string logic) {
            Object[] inputs = new Object[] {
                    channel_list,
                    logic};
            // Same two-argument shape as Command1, but the first argument is a channel list and
            // the call goes through syntax 1.
            this._behavior.Invoke(1, inputs);
        }
        
        /// <summary>
        /// {reference where a query is set with QUERY#=/3/}
        /// Queries the logic condition for the logic for up to eight pieces of state information for the specified channels.
        /// </summary>
        /// <param name="str">Parameter STRing is mandatory.</param>
        /// <param name="logic">Parameter LOGic is mandatory.</param>
        public virtual void Query3(string str, out string logic) {
            Object[] inputs = new Object[] {
                    str};
            // Only str is sent. The logic setting comes back as the first output.
            Object[] outputs = this._behavior.Invoke(2, inputs);
            // A null output becomes a null string; any non-string output throws
            // InvalidCastException.
            logic = ((string)(outputs[0]));
        }
    }
}
