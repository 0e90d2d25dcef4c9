namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CDISplay {
    
    
    /// <summary>
    /// CLEAR_DISPLAY- Remove from the display all waveforms that are not currently being acquired. If the oscilloscope is stopped, the display is erased. If the oscilloscope is running, only old data is erased.
    /// </summary>
    public class CDISplayClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CDISplayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A null source or a missing "CDISplay" node surfaces here as a
            // NullReferenceException, which is swallowed so construction never fails; _behavior is
            // then left null and every member below throws on first use.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CDISplay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CDISplay.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // This behavior has one syntax, so index 0 serves both this timeout and Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        

        public virtual void Command() {
            // Empty array: the command sends no parameters.
            object[] inArray = new object[0];
            this._behavior.Invoke(0, inArray);
        }
    }
}
