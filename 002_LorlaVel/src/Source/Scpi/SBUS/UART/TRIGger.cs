/*
 * Groups the six trigger settings under SBUS:UART:TRIGger: BASE, BURSt, DATA, IDLE, QUALifier and
 * TYPE. It holds no behavior itself. The constructor builds each child from the same source, and
 * each child resolves its own node path. The properties return those instances unchanged on every
 * read, so a caller configures one setting with, for example, DATA.Command1 or IDLE.Query.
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
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BASE;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BURSt;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.DATA;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.IDLE;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.QUALifier;
using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TYPE;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger {
    /// <summary>
    /// Node that contains Register TRIGger 
    /// </summary>
    public class TRIGgerClass {
        /// <summary>
        /// The six child fields are assigned only in the constructor and never replaced, so the set
        /// of children is fixed once TRIGgerClass exists.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BASE.BASEClass _BASEField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BURSt.BURStClass _BURStField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.DATA.DATAClass _DATAField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.IDLE.IDLEClass _IDLEField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.QUALifier.QUALifierClass _QUALifierField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TYPE.TYPEClass _TYPEField;
        /// <summary>
        /// Children are built in declaration order. An exception from any child constructor
        /// propagates and leaves this object unbuilt. The BASE, BURSt, DATA, IDLE and QUALifier
        /// constructors each catch a NullReferenceException from their own lookup, so that case
        /// does not stop construction.
        /// </summary>
        internal  TRIGgerClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._BASEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BASE.BASEClass(rh);
            this._BURStField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BURSt.BURStClass(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.DATA.DATAClass(rh);
            this._IDLEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.IDLE.IDLEClass(rh);
            this._QUALifierField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.QUALifier.QUALifierClass(rh);
            // TYPE is built last, from the same source as the others.
            this._TYPEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TYPE.TYPEClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BASE.BASEClass BASE {
            // Returns the one instance made in the constructor. A timeout changed through it is
            // stored on that child's behavior and seen on later reads.
            get { return this._BASEField; }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BURSt.BURStClass BURSt {
            get { return this._BURStField; }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.DATA.DATAClass DATA {
            get { return this._DATAField; }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.IDLE.IDLEClass IDLE {
            get { return this._IDLEField; }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.QUALifier.QUALifierClass QUALifier {
            get { return this._QUALifierField; }
        }
        /// <summary>
        /// SCPI command : SBUS[<n>]:UART:TRIGger:TYPE 
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.TYPE.TYPEClass TYPE {
            // Like the other five properties, this returns the child built once in the
            // constructor.
            get { return this._TYPEField; }
        }
    }
}
