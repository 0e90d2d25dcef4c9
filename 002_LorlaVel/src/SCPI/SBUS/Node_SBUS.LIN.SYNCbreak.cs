namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.SYNCbreak {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Wraps SBUS:LIN:SYNCbreak, the minimum sync break length in bits.
    /// </summary>
    public class SYNCbreakClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SYNCbreakClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Lookup failures that surface as NullReferenceException are ignored. _behavior is
                // then null, and every member below throws on use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:SYNCbreak")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax index 0 is the one every Command overload invokes. Changing either index
                // alone would pair a timeout with the wrong syntax.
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
        /// The minimum sync break time. If bits is 13, the minimum break time is 13 bits.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The number of bits in the minimum break time. An integer from 7 and up to 50.</param>
        public virtual void Command(uint SBUS_num_, int value) {
            // The parameter named value is sent after the bus number. No bound check is applied
            // here, so a count outside the documented 7 to 50 range is forwarded as given, for
            // example {1u, 60}.
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The minimum sync break time. If bits is 13, the minimum break time is 13 bits.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The number of bits in the minimum break time. An integer from 7 and up to 50.</param>
        public virtual void Command(int SBUS_num_, int value) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The minimum sync break time. If bits is 13, the minimum break time is 13 bits.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The number of bits in the minimum break time. An integer from 7 and up to 50.</param>
        public virtual void Command(object SBUS_num_, int value) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // The object overload accepts DBNull for the bus number and sends null in its place.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Queries the minimum sync break time.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number of bits in the minimum break time.</returns>
        public virtual void Query(uint SBUS_num_, out int value) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // Syntax 1 is the query, and its result array is expected to hold the bit count first.
            object[] results = _behavior.Invoke(1, parameters);
            // The (int) unbox throws InvalidCastException if the value is boxed as any other type,
            // including long or short.
            value = ((int)(results[0]));
        }
        
        /// <summary>
        /// Queries the minimum sync break time.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number of bits in the minimum break time.</returns>
        public virtual void Query(int SBUS_num_, out int value) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            value = ((int)(results[0]));
        }
        
        /// <summary>
        /// Queries the minimum sync break time.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number of bits in the minimum break time.</returns>
        public virtual void Query(object SBUS_num_, out int value) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            value = ((int)(results[0]));
        }
    }
}
