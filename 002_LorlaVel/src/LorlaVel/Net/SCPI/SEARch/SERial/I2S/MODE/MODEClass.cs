using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.MODE {
    
    /// <summary>
    /// SCPI I2S.MODE.
    /// </summary>
    public class MODEClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:I2S:MODE and shared by all members
        /// below.
        /// </summary>
        private IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path has no [:SOURce] prefix, though the documented syntax allows one.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:I2S:MODE")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI I2S.MODE.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 matches the Invoke(0, ...) in Command; changing one index without the
                // other ties the timeout to the wrong syntax.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.MODE.Query(enum) timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 matches the Invoke(1, ...) in Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:MODE &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Selects the type of audio or pattern trigger that will be employed for making trigger selections once the search function is operational.
        /// One of the following types is possible:PATTern:.The I2S pattern trigger will trigger when the pattern described by
        /// :PATTern:DATA and :PATTern:FORMat&lt;base&gt; is found.
        /// RANGe:.The I2S pattern trigger will trigger when the audio data being transmitted is within the selected range.
        /// AUDio:.The I2S audio trigger will trigger on the musical note specified with SEARch:SERial:I2S:AUDio&lt;audio_ch&gt;.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command(string value) {
            // The mode string is sent as given; nothing here checks that it names PATTern, RANGe
            // or AUDio.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:I2S:MODE?
        /// </summary>
        /// <remarks>
        /// Selects the type of audio or pattern trigger that will be employed for making trigger selections once the search function is operational.
        /// One of the following types is possible:PATTern:.The I2S pattern trigger will trigger when the pattern described by
        /// :PATTern:DATA and :PATTern:FORMat&lt;base&gt; is found.
        /// RANGe:.The I2S pattern trigger will trigger when the audio data being transmitted is within the selected range.
        /// AUDio:.The I2S audio trigger will trigger on the musical note specified with SEARch:SERial:I2S:AUDio&lt;audio_ch&gt;.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query(out string value) {
            // The query takes no arguments, so an empty array is passed.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(1, i);
            // The first result element must be a string or null; any other type makes the cast
            // throw InvalidCastException.
            value = ((string)(o[0]));
        }
    }
}
