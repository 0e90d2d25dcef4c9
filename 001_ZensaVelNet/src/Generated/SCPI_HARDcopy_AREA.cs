namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.AREA {
    using System;
    
    /// <summary>The Class Retrieves AREAClass, calling properties and methods on it.</summary>
    public class AREAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal AREAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A swallowed NullReferenceException leaves _behavior null, so both timeouts,
                // Command and Query throw on first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("HARDcopy:AREA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <param name="CommandTimeout">Specifies timeout to extend the time of command execution before timing out the application. The extended command will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <param name="QueryTimeout">Specifies timeout to extend the time of query execution before timing out the application. The extended query will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int QueryTimeout {
            get {
                // Syntaxes[1] is the syntax run by Invoke(1, ...), so this timeout affects Query
                // only, not Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <param name="hardArea">[Waveform|Annotation|ALL]: Selects which hard copy area you are interested in.</param>
        public virtual void Command(string hardArea) {
            object[] objArray = new object[] {
                    hardArea};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="hardArea">[Waveform|Annotation|ALL]: Selects which hard copy area you are interested in.</param>
        public virtual void Query(out string hardArea) {
            // The query takes no arguments, so an empty array is sent rather than null.
            object[] objArray = new object[0];
            object[] objArray1 = this._behavior.Invoke(1, objArray);
            // Only the first element of the reply is read. A non-string value throws
            // InvalidCastException, while null comes back as null.
            hardArea = ((string)(objArray1[0]));
        }
    }
}
