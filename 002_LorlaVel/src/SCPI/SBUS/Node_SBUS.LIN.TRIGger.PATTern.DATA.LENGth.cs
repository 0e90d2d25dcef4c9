namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.DATA.LENGth {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Wraps SBUS:LIN:TRIGger:PATTern:DATA:LENGth. All six Command overloads share syntax 0, and
    /// all three Query overloads share syntax 1.
    /// </summary>
    public class LENGthClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LENGthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, _behavior stays null. The owning
                // DATAClass still receives this object, and its members fail only when called.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:TRIGger:PATTern:DATA:LENGth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // This timeout is shared by the int and string length overloads because they
                // invoke the same syntax.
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
                // Query timeout for syntax 1, shared by all Query overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(uint SBUS_num_, int length) {
            // The integer length is boxed and sent after the bus number. No range check is made
            // here.
            object[] parameters = new object[] {
                    SBUS_num_,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(uint SBUS_num_, string length) {
            // The string form lets a caller send the length as text. It goes to the same syntax as
            // the int overload, unparsed and unchecked.
            object[] parameters = new object[] {
                    SBUS_num_,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(int SBUS_num_, int length) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(int SBUS_num_, string length) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(object SBUS_num_, int length) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // A DBNull bus number becomes null; the length argument is never altered.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Select the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="length">An integer from 1 to 16.</param>
        public virtual void Command(object SBUS_num_, string length) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // Same DBNull mapping as the int overload; only the type of length differs.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    length};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Query the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <return>An integer from 1 to 16.</return>
        public virtual void Query(uint SBUS_num_, out int count) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // The query returns the length as an int, even though it can be set as a string.
            object[] results = _behavior.Invoke(1, parameters);
            // Unboxing throws InvalidCastException if results[0] is not a boxed int, for example
            // if it is a boxed string.
            count = ((int)(results[0]));
        }
        
        /// <summary>
        /// Query the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <return>An integer from 1 to 16.</return>
        public virtual void Query(int SBUS_num_, out int count) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            count = ((int)(results[0]));
        }
        
        /// <summary>
        /// Query the byte length of the data pattern to be matched in a LIN trigger.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <return>An integer from 1 to 16.</return>
        public virtual void Query(object SBUS_num_, out int count) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            count = ((int)(results[0]));
        }
    }
}
