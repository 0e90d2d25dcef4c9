namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.LIN.TRIGger.PATTern.FORMat {
    
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.ScpiNet;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    /// <value>The number base of the pattern: ASCii, BINary, HEX, or DECimal.</value>
    public class FORMatClass {
        
        /// <summary>
        /// Resolved once for SBUS:LIN:TRIGger:PATTern:FORMat. It is null if that lookup threw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FORMatClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The failure surfaces later: the caught NullReferenceException leaves _behavior
                // null, so every member below will throw on use.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:LIN:TRIGger:PATTern:FORMat")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout for synchronous commands that call this method (in milliseconds).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0, the setter used by every Command overload.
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
                // Syntax 1, the query used by every Query overload.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="base">The number base of the value: ASCII, BINary, HEX, or DECimal.</param>
        public virtual void Command(uint SBUS_num_, string @base) {
            // The base is sent as the given string. It is not checked against the listed bases
            // here, and its case is not changed.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @base};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sets the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="base">The number base of the value: ASCII, BINary, HEX, or DECimal.</param>
        public virtual void Command(int SBUS_num_, string @base) {
            object[] parameters = new object[] {
                    SBUS_num_,
                    @base};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sets the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <param name="base">The number base of the value: ASCII, BINary, HEX, or DECimal.</param>
        public virtual void Command(object SBUS_num_, string @base) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            // Maps a DBNull bus number to null, so a value read from a data source with no entry
            // is not forwarded as a DBNull object.
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject,
                    @base};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Queries the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number base of the pattern: ASCii, BINary, HEX, or DECimal.</returns>
        public virtual void Query(uint SBUS_num_, out string @base) {
            object[] parameters = new object[] {
                    SBUS_num_};
            // Only the bus number is sent.
            object[] results = _behavior.Invoke(1, parameters);
            // The cast yields null for a null result and throws InvalidCastException for a
            // non-string one.
            @base = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number base of the pattern: ASCii, BINary, HEX, or DECimal.</returns>
        public virtual void Query(int SBUS_num_, out string @base) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] results = _behavior.Invoke(1, parameters);
            @base = ((string)(results[0]));
        }
        
        /// <summary>
        /// Queries the representation format to use for LIN data.
        /// </summary>
        /// <param name="SBUS_num_">The SBUS to use for the serial decode bus.</param>
        /// <returns>The number base of the pattern: ASCii, BINary, HEX, or DECimal.</returns>
        public virtual void Query(object SBUS_num_, out string @base) {
            System.Object SBUS_num_tempObject = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                SBUS_num_tempObject = null;
            }
            object[] parameters = new object[] {
                    SBUS_num_tempObject};
            object[] results = _behavior.Invoke(1, parameters);
            @base = ((string)(results[0]));
        }
    }
}
