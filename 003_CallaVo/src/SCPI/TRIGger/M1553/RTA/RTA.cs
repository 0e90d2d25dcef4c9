/*
 * Wraps the SCPI node "TRIGger:M1553:RTA", whose behavior has three syntaxes rather than two.
 * Command1 sends an integer through syntax 0, Command2 sends a string through syntax 1, and Query3
 * reads an integer through syntax 2. Each numbered timeout property edits the syntax at its number
 * minus one, so Query3Timeout governs index 2.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.RTA {
    public class RTAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException while resolving the node is swallowed, leaving _behavior null.
        /// </summary>
        internal RTAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:M1553:RTA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
        }
        
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int Query3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Both setters write to the same node but through different syntaxes: Command1(5) invokes
        /// index 0 with a boxed int, while Command2(value) invokes index 1 with a string.
        /// </summary>
        public virtual void Command1(int value) {
            object[] interalParams = new object[] {
                    value};
            object[] outputValues = this._behavior.Invoke(0, interalParams);
        }
        
        public virtual void Command2(string value) {
            object[] interalParams = new object[] {
                    value};
            object[] outputValues = this._behavior.Invoke(1, interalParams);
        }
        
        public virtual void Query3(out int value) {
            object[] interalParams = new object[] {
                    };
            object[] outputValues = this._behavior.Invoke(2, interalParams);
            // The result must be a boxed int at position 0; any other boxed type makes the
            // unboxing cast throw InvalidCastException.
            value = (int)(outputValues[0]);
        }
    }
}
