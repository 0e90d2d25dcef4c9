/*
 * Groups the RX and TX nodes under SBUS:UART:SOURce without holding a behavior of its own. The
 * constructor hands the same source to both children, each of which resolves its own node path.
 * The two properties return those instances, so callers reach the commands as RX.Command or
 * TX.Query.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Reflection;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.Nodes;
using Keysight.CommandExpert.Scpi.Syntax;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Types;
using Keysight.CommandExpert.Types.Properties;
using Keysight.CommandExpert.Types.Reflection;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.RX;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.TX;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce {
    /// <summary>
    /// Node that contains Register SOURce 
    /// </summary>
    public class SOURceClass {
        /// <summary>
        /// Set only in the constructor and returned by RX on every read, so settings made through
        /// RX stay on one shared instance.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.RX.RXClass _RXField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.TX.TXClass _TXField;
        internal  SOURceClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // RX is built before TX. A NullReferenceException during either child's lookup is
            // caught inside that child, so both children still get built, one of them with a null
            // behavior.
            this._RXField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.RX.RXClass(rh);
            this._TXField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.TX.TXClass(rh);
        }
        /// <summary>
        /// SCPI command : SBUS<n>:UART:SOURce:RX 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.RX.RXClass RX {
            get { return this._RXField; }
        }
        /// <summary>
        /// SCPI command : SBUS[<n>]:UART:SOURce:TX 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.SOURce.TX.TXClass TX {
            get { return this._TXField; }
        }
    }
}
