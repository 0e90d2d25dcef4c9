#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.STReaming {
    /// <summary>
    /// STReaming service class.
    /// </summary>
    public class STReamingClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal STReamingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:STReaming, with syntax 0 as the command and syntax 1 as the
                // query. A failed lookup leaves _behavior null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:STReaming")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for Command
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Shared by the bool, int and string Command overloads, since all of them invoke
                // syntax 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout value for Query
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
        /// This boolean parameter enables or disables the streaming waveform download for
        /// the current source.
        /// </summary>
        public virtual void Command(bool boolean) {
            // The three overloads differ only in the boxed type of the single argument. No
            // conversion between true, 1 and ON happens here.
            object[] parameterValues = new object[] {
                    boolean};
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables the streaming waveform download for
        /// the current source.
        /// </summary>
        public virtual void Command(int boolean) {
            object[] parameterValues = new object[] {
                    boolean};
            // The int is not range-checked here and reaches the behavior unchanged.
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables the streaming waveform download for
        /// the current source.
        /// </summary>
        public virtual void Command(string boolean) {
            object[] parameterValues = new object[] {
                    boolean};
            // The string is passed through without validation.
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables the streaming waveform download for
        /// the current source.
        /// <para>Queries the parameters: status</para>
        /// </summary>
        public virtual void Query(out int status) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            // The status is returned as an int rather than a bool. Unboxing throws
            // InvalidCastException unless result 0 is exactly a boxed int, and
            // NullReferenceException if it is null.
            status = ((int)(_returnArray[0]));
        }
    }
}
