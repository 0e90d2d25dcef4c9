using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.ADDRess {
    
    /// <summary>
    /// SCPI IIC.PATTern.ADDRess.
    /// </summary>
    public class ADDRessClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:IIC:PATTern:ADDRess; slots 0 to 2
        /// back Command1, Command2 and Query3.
        /// </summary>
        private IBehavior _behavior;
        
        internal ADDRessClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:IIC:PATTern:ADDRess")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.ADDRess.Command1(int) timeout.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                // Slot 0 is the int form invoked by Command1.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.ADDRess.Command2(Any) timeout.
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Slot 1 is the string form invoked by Command2.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.ADDRess.Query3(discrete) timeout.
        /// </summary>
        public virtual int Query3Timeout {
            get {
                // Slot 2 is the query invoked by Query3.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:ADDRess &lt;value&gt; or [:SOURce]:SEARch:SERial:IIC:PATTern:ADDRess &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Sets the value used for 8 or 10-bit decoding.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command1(int value) {
            // An int address goes out through slot 0; no range check is made here for 8 or 10-bit
            // use.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:ADDRess &lt;value&gt; or [:SOURce]:SEARch:SERial:IIC:PATTern:ADDRess &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Sets the value used for 8 or 10-bit decoding.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command2(string value) {
            // The same address as a string goes out through slot 1, so the overload picked decides
            // the syntax slot.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(1, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:ADDRess? 
        /// </summary>
        /// <remarks>
        /// Sets the value used for 8 or 10-bit decoding.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query3(out int value) {
            // The query takes no arguments.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(2, i);
            // The result is unboxed to int, so a string or other numeric first element throws
            // InvalidCastException, even though Command2 accepts a string.
            value = ((int)(o[0]));
        }
    }
}
