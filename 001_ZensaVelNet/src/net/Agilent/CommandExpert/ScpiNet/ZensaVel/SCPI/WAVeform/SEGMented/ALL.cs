#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.ALL {
    /// <summary>
    /// ALL service class.
    /// </summary>
    public class ALLClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ALLClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:SEGMented:ALL, with syntax 0 as the command and syntax 1 as
                // the query. A failed lookup leaves _behavior null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:SEGMented:ALL")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for Command
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Shared by all three Command overloads, since each of them invokes syntax 0.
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
        /// This boolean parameter enables or disables segmented data download for the
        /// current source. By default, after you set :SEGMented:COUNt
        /// downloading is turned on (enabled). Use this command to check
        /// the download status of the segmented data for the current source or turn it
        /// off. When this setting is OFF (0), use <boolean> = 1 or ON to
        /// turn it back on.
        /// </summary>
        public virtual void Command(bool boolean) {
            // The bool, int and string overloads all send one argument to syntax 0. The value is
            // passed on boxed as it is, with no conversion between 1, true and ON here.
            object[] parameterValues = new object[] {
                    boolean};
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables segmented data download for the
        /// current source. By default, after you set :SEGMented:COUNt
        /// downloading is turned on (enabled). Use this command to check
        /// the download status of the segmented data for the current source or turn it
        /// off. When this setting is OFF (0), use <boolean> = 1 or ON to
        /// turn it back on.
        /// </summary>
        public virtual void Command(int boolean) {
            // The int is not range-checked here, so values other than 0 and 1 reach the behavior
            // unchanged.
            object[] parameterValues = new object[] {
                    boolean};
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables segmented data download for the
        /// current source. By default, after you set :SEGMented:COUNt
        /// downloading is turned on (enabled). Use this command to check
        /// the download status of the segmented data for the current source or turn it
        /// off. When this setting is OFF (0), use <boolean> = 1 or ON to
        /// turn it back on.
        /// </summary>
        public virtual void Command(string boolean) {
            // The string is not validated here and goes to the behavior as given.
            object[] parameterValues = new object[] {
                    boolean};
            _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// This boolean parameter enables or disables segmented data download for the
        /// current source. By default, after you set :SEGMented:COUNt
        /// downloading is turned on (enabled). Use this command to check
        /// the download status of the segmented data for the current source or turn it
        /// off. When this setting is OFF (0), use <boolean> = 1 or ON to
        /// turn it back on.
        /// <para>Queries the parameters: status</para>
        /// </summary>
        public virtual void Query(out int status) {
            object[] parameterValues = new object[0];
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            // The status comes back as an int rather than a bool. Unboxing throws
            // InvalidCastException unless result 0 is exactly a boxed int.
            status = ((int)(_returnArray[0]));
        }
    }
}
