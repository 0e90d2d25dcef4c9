using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.AUDio {
    
    /// <summary>
    /// SCPI I2S.AUDio.
    /// </summary>
    public class AUDioClass {
        
        /// <summary>
        /// Resolved once in the constructor from the SCPI node for SEARch:SERial:I2S:AUDio; every
        /// member below goes through this behavior.
        /// </summary>
        private IBehavior _behavior;
        
        internal AUDioClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The hierarchy path leaves out the optional [:SOURce] prefix that the syntax in
                // the docs shows.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:I2S:AUDio")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI I2S.AUDio.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax slot 0 is the one Command invokes, so this timeout applies only to
                // Command.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.AUDio.Query(enum) timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 pairs with the Invoke(1, ...) call in Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:AUDio &lt;audio_ch&gt;
        /// </summary>
        /// <remarks>
        /// Selects the audio channel on which to trigger.
        /// An audio channel must be selected before making the musical note selections.Select &lt;SOURce&gt;, PATTern:FORMat&lt;base&gt;, or RANGe
        /// touse the audio trigger.This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221, Settings conflict error will be generated.
        /// </remarks>
        public virtual void Command(string audio_ch) {
            object[] i = new object[] {
                    audio_ch};
            // Index 0 selects the command syntax; the array holds its single argument, passed
            // through unchecked.
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:I2S:AUDio? 
        /// </summary>
        /// <remarks>
        /// Selects the audio channel on which to trigger.
        /// An audio channel must be selected before making the musical note selections.Select &lt;SOURce&gt;, PATTern:FORMat&lt;base&gt;, or RANGe
        /// touse the audio trigger.This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221, Settings conflict error will be generated.
        /// </remarks>
        public virtual void Query(out string audio_ch) {
            // The query takes no arguments, so an empty array is passed.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(1, i);
            // Only the first result element is read; it must be a string or null, or the cast
            // throws InvalidCastException.
            audio_ch = ((string)(o[0]));
        }
    }
}
