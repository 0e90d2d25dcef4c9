using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.SOURce {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class SOURceClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for the MEASure:SOURce node. A NullReferenceException during the
        /// lookup is swallowed, so the object is still created, but _behavior stays null and every
        /// later member throws.
        /// </summary>
        internal SOURceClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:SOURce"))).Resource)));
                return;
            }
            catch ( System.NullReferenceException ) {
            }
        }
        /// <summary>
        /// Command timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form. Both Command overloads pass index 0 to Invoke, so
                // this timeout applies to them.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Query timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form. Only Query invokes index 1.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// MEASure:SOURce &lt;SourceList&gt;[, &lt;SourceList&gt;]&lt;Source&gt;;
        /// Select a single input channel to be measured.
        /// </summary>
        /// <param name="source1">
        /// Parameter source1. Range: CH1 - CH8.
        ///Default value is CH1.</param>
        /// <param name="source2">
        /// Parameter source2. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        public virtual void Command(string source1, string source2 ) {
            // Values go to Invoke by position, so source1 must stay first and source2 second.
            object[] arg = new object[] { source1, source2 };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:SOURce &lt;SourceList&gt;[, &lt;SourceList&gt;]&lt;Source&gt;;
        /// Select a single input channel to be measured.
        /// </summary>
        /// <param name="source1">
        /// Parameter source1. Range: CH1 - CH8.
        ///Default value is CH1.</param>
        /// <param name="source2">
        /// Parameter source2. Range: CH1 - CH4.
        ///Default value is CH1.</param>
        /// <remarks>
        /// 	<para>   Optional Parameters :
        /// source2 = DBNull.Value
        ///
        ///</para>
        /// </remarks>
        public virtual void Command(string source1, [ Optional, DefaultParameterValue ( null ) ] object source2 ) {
            object source2Value = source2;
            // A late-bound caller that omits the argument can send DBNull.Value. It is turned into
            // null here, so it reaches Invoke the same way as the C# default of null.
            if (source2 == System.DBNull.Value) {
                source2Value = null;
            }
            object[] arg = new object[] { source1, source2Value };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:SOURce?;
        /// Query an input channel to be measured.
        /// </summary>
        /// <param name="source">
        /// Returned string array of CH1 - CH8</param>
        public virtual void Query(out string[] source ) {
            object[] arg = new object[] {  };
            object[] res = _behavior.Invoke(1, arg );
            // This cast succeeds only if the behavior returns a string array. Any other type
            // throws InvalidCastException.
            source = ((string[])(res[0]));
        }
    }
}
