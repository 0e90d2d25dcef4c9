namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.ID {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <summary>
    /// Wraps SBUS:LIN:TRIGger:ID, which has three syntaxes. Index 0 sets the pattern, index 1 sets
    /// its format, and index 2 queries the pattern; each numbered member is tied to one index.
    /// </summary>
    public class IDClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal IDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // NullReferenceException from the lookup is caught and dropped. _behavior then
                // stays null, and each member throws on first use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:TRIGger:ID")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int Command1Timeout {
            get {
                // Command1Timeout covers syntax 0 only, so it does not affect Command2.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int Command2Timeout {
            get {
                // Syntax 1 is the format setter used by Command2.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout for synchronous queries that call this method (in milliseconds).
        /// </summary>
        public virtual int Query3Timeout {
            get {
                // Syntax 2 is the query. There is no separate query for the format.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Set the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern in integer formats.</param>
        public virtual void Command1(uint SBUS_num_, int value) {
            // Index 0 takes an integer pattern, while the format string goes through Command2 at
            // index 1. Swapping the two indices would send a value to the wrong syntax.
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Set the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern in integer formats.</param>
        public virtual void Command1(int SBUS_num_, int value) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Set the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern in integer formats.</param>
        public virtual void Command1(object SBUS_num_, int value) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // DBNull.Value becomes null here; other objects pass through as given.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    value};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Set the format for the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern base:ASCii, BINary, or HEX|DECimal (ASCii format is not supported).</param>
        public virtual void Command2(uint SBUS_num_, string value) {
            // The format is a free string and is not checked against the listed bases on this
            // side.
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(1, parameters);
        }
        
        /// <summary>
        /// Set the format for the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern base:ASCii, BINary, or HEX|DECimal (ASCii format is not supported).</param>
        public virtual void Command2(int SBUS_num_, string value) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    value};
            _behavior.Invoke(1, parameters);
        }
        
        /// <summary>
        /// Set the format for the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="value">The LIN ID trigger pattern base:ASCii, BINary, or HEX|DECimal (ASCii format is not supported).</param>
        public virtual void Command2(object SBUS_num_, string value) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    value};
            _behavior.Invoke(1, parameters);
        }
        
        /// <summary>
        /// Query the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN ID trigger pattern in integer formats.</returns>
        public virtual void Query3(uint SBUS_num_, out int value) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // This is index 2, not 1, because index 1 is the format setter here, unlike on the
            // two-syntax nodes.
            object[] results = _behavior.Invoke(2, parameters);
            // The unbox requires a boxed int; any other result type throws InvalidCastException.
            value = ((int)(results[0]));
        }
        
        /// <summary>
        /// Query the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN ID trigger pattern in integer formats.</returns>
        public virtual void Query3(int SBUS_num_, out int value) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(2, parameters);
            value = ((int)(results[0]));
        }
        
        /// <summary>
        /// Query the LIN ID trigger pattern.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The LIN ID trigger pattern in integer formats.</returns>
        public virtual void Query3(object SBUS_num_, out int value) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(2, parameters);
            value = ((int)(results[0]));
        }
    }
}
