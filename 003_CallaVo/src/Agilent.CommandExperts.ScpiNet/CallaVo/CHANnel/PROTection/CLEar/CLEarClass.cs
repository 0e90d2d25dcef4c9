/*
 * Sends the channel protection clear command through the behavior at CHANnel:PROTection:CLEar,
 * which PROTectionClass builds. This node has a command and no query, so it exposes only
 * CommandTimeout, on syntax 0. The command carries the channel number as its only argument.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROTection.CLEar {
    
    
    /// <summary>
    /// Provides access to CLEar commands.
    /// </summary>
    public  class CLEarClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException here is ignored and leaves _behavior null, so Command
                // and CommandTimeout throw on first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROTection:CLEar")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROTection:CLEar
        /// </summary>
        public virtual void Command(uint CHANnel_n_) {
            object[] _args = new object[] {
                    CHANnel_n_};
            // Nothing is read back; any value returned by Invoke is discarded.
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROTection:CLEar
        /// </summary>
        public virtual void Command(int CHANnel_n_) {
            // Same syntax as the uint overload, with the channel boxed as int; Command(1) binds
            // here.
            object[] _args = new object[] {
                    CHANnel_n_};
            this._behavior.Invoke(0, _args);
        }
    }
}
