using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.PATTern.DAT2 {
    
    /// <summary>
    /// SCPI IIC.PATTern.DAT2.
    /// </summary>
    public class DAT2Class {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:IIC:PATTern:DAT2; slots 0 to 2 back
        /// Command1, Command2 and Query3.
        /// </summary>
        private IBehavior _behavior;
        
        internal DAT2Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:IIC:PATTern:DAT2")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI IIC.PATTern.DAT2.Command1(int) timeout.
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
        /// SCPI IIC.PATTern.DAT2.Command2(Any) timeout.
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
        /// SCPI IIC.PATTern.DAT2.Query3(discrete) timeout.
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
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:DAT2 &lt;value&gt; or [:SOURce]:SEARch:SERial:IIC:PATTern:DAT2 &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Sets the value of the second data byte to be used in the decoding and triggering when the MODE is set to REPeat.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command1(int value) {
            // The second data byte goes out as an int through slot 0; nothing here limits it to a
            // byte range.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:DAT2 &lt;value&gt; or [:SOURce]:SEARch:SERial:IIC:PATTern:DAT2 &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Sets the value of the second data byte to be used in the decoding and triggering when the MODE is set to REPeat.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command2(string value) {
            object[] i = new object[] {
                    value};
            // The string form goes out through slot 1; which overload is called decides the slot.
            _behavior.Invoke(1, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:IIC:PATTern:DAT2? 
        /// </summary>
        /// <remarks>
        /// Sets the value of the second data byte to be used in the decoding and triggering when the MODE is set to REPeat.
        /// Execute :TRIGger:MODE IIC, and[:SOURce]:SEARch:SERial:IIC[:SET] first.
        /// * This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Query3(out int value) {
            // The query takes no arguments.
            object[] i = new object[0];
            object[] o = _behavior.Invoke(2, i);
            // The result is unboxed to int, so the first element must be a boxed int or the cast
            // throws InvalidCastException.
            value = ((int)(o[0]));
        }
    }
}
