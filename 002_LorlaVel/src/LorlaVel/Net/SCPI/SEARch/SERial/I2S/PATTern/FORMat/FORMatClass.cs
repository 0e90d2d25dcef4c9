using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.I2S.PATTern.FORMat {
    
    /// <summary>
    /// SCPI I2S.PATTern.FORMat.
    /// </summary>
    public class FORMatClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:I2S:PATTern:FORMat and shared by all
        /// members below.
        /// </summary>
        private IBehavior _behavior;
        
        internal FORMatClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:I2S:PATTern:FORMat")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.FORMat.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 pairs with Invoke(0, ...) in Command.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI I2S.PATTern.FORMat.Query(enum) timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Slot 1 pairs with Invoke(1, ...) in Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:I2S:PATTern:FORMat &lt;base&gt;
        /// </summary>
        /// <remarks>
        /// Sets the base format for the pattern data.
        /// * The default base format setting is BINary.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command(string @base) {
            // The base name is passed through unchecked; setting it changes how later PATTern:DATA
            // strings are read.
            object[] i = new object[] {
                    @base};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:I2S:PATTern:FORMat? 
        /// </summary>
        /// <remarks>
        /// Sets the base format for the pattern data.
        /// * The default base format setting is BINary.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query(out string @base) {
            // No arguments go out with the query.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(1, i);
            // Only the first result element is read, and it must be a string or null.
            @base = ((string)(o[0]));
        }
    }
}
