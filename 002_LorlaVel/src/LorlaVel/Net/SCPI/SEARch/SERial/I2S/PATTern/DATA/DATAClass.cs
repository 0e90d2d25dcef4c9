using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.DATA {
    
    /// <summary>
    /// SCPI I2S.PATTern.DATA.
    /// </summary>
    public class DATAClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:I2S:PATTern:DATA and shared by all
        /// members below.
        /// </summary>
        private IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:I2S:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.DATA.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the syntax Command invokes, so this timeout governs Command only.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.DATA.Query(string) timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 is the syntax Query invokes.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:PATTern:DATA &lt;string&gt;
        /// </summary>
        /// <remarks>
        /// Sets the data pattern for the currently selected format.
        /// Data is specified in Hex, Binary, Decimal,
        /// or [“ASCII ++ string ++ ASCII”] formats
        /// Zeroes can be entered using X or x a“don’t care”).
        /// The number of digits required for a given pattern in a given format depend on the bit rate of the signal, and the limitations of the internal database size.
        /// Execute :PATTern:FORMat &lt;base&gt;to select the pattern format.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command(string @string) {
            // The pattern is read in whatever base PATTern:FORMat last set, so the format is set
            // first; the string itself is sent unchecked.
            object[] i = new object[] {
                    @string};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:I2S:PATTern:DATA? 
        /// </summary>
        /// <remarks>
        /// Sets the data pattern for the currently selected format.
        /// Data is specified in Hex, Binary, Decimal,
        /// or [“ASCII ++ string ++ ASCII”] formats
        /// Zeroes can be entered using X or x a“don’t care”).
        /// The number of digits required for a given pattern in a given format depend on the bit rate of the signal, and the limitations of the internal database size.
        /// Execute :PATTern:FORMat &lt;base&gt;to select the pattern format.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query(out string @string) {
            // No arguments go out with the query.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(1, i);
            // The result comes back as a string in the current base; a non-string first element
            // makes the cast throw InvalidCastException.
            @string = ((string)(o[0]));
        }
    }
}
