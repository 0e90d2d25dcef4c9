using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.QUALifier {
    
    /// <summary>
    /// SCPI IIC.QUALifier.
    /// </summary>
    public class QUALifierClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:IIC:QUALifier and shared by all
        /// members below.
        /// </summary>
        private IBehavior _behavior;
        
        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:IIC:QUALifier")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI IIC.QUALifier.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 matches the Invoke(0, ...) in Command.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI IIC.QUALifier.Query(enum) timeout.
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
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:QUALifier &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Sets the specified I2C address bit length.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command(string value) {
            // The bit-length string is passed through unchecked.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:IIC:QUALifier?
        /// </summary>
        /// <remarks>
        /// Sets the specified I2C address bit length.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query(out string value) {
            // The query takes no arguments, so an empty array is passed.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(1, i);
            // The first result element must be a string or null, or the cast throws
            // InvalidCastException.
            value = ((string)(o[0]));
        }
    }
}
