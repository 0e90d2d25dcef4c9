namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SIGNal.BAUDrate {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Wraps the SBUS:LIN:SIGNal:BAUDrate node. Every member forwards to the behavior resolved in
    /// the constructor: syntax 0 is the setter and syntax 1 is the query.
    /// </summary>
    public class BAUDrateClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BAUDrateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If resolving the node throws NullReferenceException, the exception is swallowed
                // and _behavior stays null. Construction still succeeds, and the first timeout,
                // command or query call throws instead.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:SIGNal:BAUDrate")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 must stay in step with the Invoke(0, ...) calls below. The cast throws
                // InvalidCastException if the syntax is not an SCPI description.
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
                // Index 1 is the query syntax used by every Query overload.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="baudrate">The baud rate in bits/second. The valid range is from 1200 to 1000000.</param>
        public virtual void Command(uint SBUS_num_, int baudrate) {
            // The bus number goes first and the rate second, matching the syntax's parameter
            // order. No range check is made here, so the rate is passed on as given, for example
            // {2u, 19200}.
            object[] parameters = new object[] {
                    SBUS_num_,
                    baudrate};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sets the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="baudrate">The baud rate in bits/second. The valid range is from 1200 to 1000000.</param>
        public virtual void Command(int SBUS_num_, int baudrate) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    baudrate};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sets the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="baudrate">The baud rate in bits/second. The valid range is from 1200 to 1000000.</param>
        public virtual void Command(object SBUS_num_, int baudrate) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // This is a reference comparison against the DBNull singleton. A missing value from a
            // data source is passed on as null rather than as a DBNull object.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    baudrate};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Queries the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The source for the serial decode bus.</param>
        /// <returns>The baud rate in bits/second.</returns>
        public virtual void Query(uint SBUS_num_, out int baudrate) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            // Unboxing requires results[0] to be exactly a boxed int. Any other boxed numeric type
            // throws InvalidCastException.
            baudrate = ((int)(results[0]));
        }
        
        /// <summary>
        /// Queries the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The source for the serial decode bus.</param>
        /// <returns>The baud rate in bits/second.</returns>
        public virtual void Query(int SBUS_num_, out int baudrate) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            baudrate = ((int)(results[0]));
        }
        
        /// <summary>
        /// Queries the serial decode baud rate for a LIN bus.
        /// </summary>
        /// <param name="SBUS_num_">The source for the serial decode bus.</param>
        /// <returns>The baud rate in bits/second.</returns>
        public virtual void Query(object SBUS_num_, out int baudrate) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            baudrate = ((int)(results[0]));
        }
    }
}
