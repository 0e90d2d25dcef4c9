namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <value>The LIN data pattern in an ASCII string (format: [m|h|$]value).
    /// m denotes binary, h denotes hexadecimal, and $ denotes decimal. Without any prefix, the value is calculated as hexadecimal.</value>
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Child node for the pattern length, created once and reused by the LENGth property.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.LENGth.LENGthClass _LENGthField;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from this lookup is swallowed, _behavior stays null,
                // and construction continues.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:TRIGger:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // This is built outside the try, so the LENGth child is created from the same source
            // even when this node's own lookup failed. The two nodes resolve independently.
            _LENGthField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.LENGth.LENGthClass(rh);
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Throws NullReferenceException when this node's lookup failed, even though LENGth
                // may still work.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout for synchronous queries that call this method (in milliseconds).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the same instance every time; it is never replaced after construction.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.LENGth.LENGthClass LENGth {
            get {
                return _LENGthField;
            }
        }
        
        /// <summary>
        /// Specifies the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="string">The LIN data pattern in an ASCII string.</param>
        /// <param name="int">The LIN data pattern in integer formats.</param>
        public virtual void Command(uint SBUS_num_, string @string) {
            // The pattern string is forwarded unparsed, and no prefix handling happens in this
            // wrapper.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Specifies the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="string">The LIN data pattern in an ASCII string.</param>
        /// <param name="int">The LIN data pattern in integer formats.</param>
        public virtual void Command(int SBUS_num_, string @string) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Specifies the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="string">The LIN data pattern in an ASCII string.</param>
        /// <param name="int">The LIN data pattern in integer formats.</param>
        public virtual void Command(object SBUS_num_, string @string) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // The DBNull singleton is replaced with null. The pattern string passes through
            // untouched, including a null pattern.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Queries the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN data pattern in an ASCII string (format: [m|h|$]value).</returns>
        /// <remarks>m denotes binary, h denotes hexadecimal, and $ denotes decimal. Without any prefix, the value is calculated as hexadecimal.</remarks>
        public virtual void Query(uint SBUS_num_, out string @string) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // Syntax 1 returns the pattern as text.
            object[] results = _behavior.Invoke(1, parameters);
            // A null result stays null; a non-string result throws InvalidCastException.
            @string = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN data pattern in an ASCII string (format: [m|h|$]value).</returns>
        /// <remarks>m denotes binary, h denotes hexadecimal, and $ denotes decimal. Without any prefix, the value is calculated as hexadecimal.</remarks>
        public virtual void Query(int SBUS_num_, out string @string) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            @string = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries the LIN data pattern to trigger on.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN data pattern in an ASCII string (format: [m|h|$]value).</returns>
        /// <remarks>m denotes binary, h denotes hexadecimal, and $ denotes decimal. Without any prefix, the value is calculated as hexadecimal.</remarks>
        public virtual void Query(object SBUS_num_, out string @string) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            @string = ((string)(results[0]));
        }
    }
}
