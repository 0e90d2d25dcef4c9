using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.IIC.MODE {
    
    /// <summary>
    /// SCPI IIC.MODE.
    /// </summary>
    public class MODEClass {
        
        /// <summary>
        /// Resolved once from the SCPI node for SEARch:SERial:IIC:MODE and shared by all members
        /// below.
        /// </summary>
        private IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path has no [:SOURce] prefix, though the documented syntax allows one.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"SEARch:SERial:IIC:MODE")).Resource));
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// SCPI IIC.MODE.Command(string) timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 matches the Invoke(0, ...) in Command; the two indexes must change
                // together.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI IIC.MODE.Query(enum) timeout.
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
        /// SCPI command. Syntax: [:SOURce]:SEARch:SERial:IIC:MODE &lt;value&gt;
        /// </summary>
        /// <remarks>
        /// Selects the type of I2C trigger that will be employed for making trigger selections when the search function is operational.
        /// One of the following types is possible:
        /// STARt:.The I2C start trigger will trigger when the falling edge of DATA coincides with a high clock (SCLK).
        /// STOP:.The I2C stop trigger will trigger when the rising edge of DATA coincides with a high clock (SCLK).
        /// RSTart:.The I2C repeated start trigger will trigger when the falling edge of DATA coincides with high clock (SCLK), and is preceded by setup state, that is, the:SEARch:SERial:IIC:MODE&lt;value&gt;command has been received previously.
        /// This command is a sequential command.
        /// However, if an overlapped command or a query follows this command,
        /// an -221,Settings conflictti error will be generated.
        /// </remarks>
        public virtual void Command(string value) {
            // The mode string is sent as given; nothing here checks that it names STARt, STOP or
            // RSTart.
            object[] i = new object[] {
                    value};
            _behavior.Invoke(0, i);
        }
        
        /// <summary>
        /// SCPI query. Syntax: [:SOURce]:SEARch:SERial:IIC:MODE?
        /// </summary>
        /// <remarks>
        /// Selects the type of I2C trigger that will be employed for making trigger selections when the search function is operational.
        /// One of the following types is possible:
        /// STARt:.The I2C start trigger will trigger when the falling edge of DATA coincides with a high clock (SCLK).
        /// STOP:.The I2C stop trigger will trigger when the rising edge of DATA coincides with a high clock (SCLK).
        /// RSTart:.The I2C repeated start trigger will trigger when the falling edge of DATA coincides with high clock (SCLK), and is preceded by setup state, that is, the:SEARch:SERial:IIC:MODE&lt;value&gt;command has been received previously.
        /// This command is a sequential command.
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
