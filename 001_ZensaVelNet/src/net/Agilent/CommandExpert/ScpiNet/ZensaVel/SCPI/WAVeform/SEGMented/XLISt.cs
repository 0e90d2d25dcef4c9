using System;

#pragma warning disable 1591

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.SEGMented.XLISt {
    /// <summary>
    /// XLISt service class.
    /// </summary>
    public class XLIStClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal XLIStClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to WAVeform:SEGMented:XLISt. Syntax 0 is the binary query and syntax 1 the
                // ASCII query. A failed lookup leaves _behavior null.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:SEGMented:XLISt")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for QueryBlockReal64
        /// </summary>
        public virtual int QueryBlockReal64Timeout {
            get {
                // This timeout affects only QueryBlockReal64. QueryAsciiReal has its own timeout
                // at index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout value for QueryAsciiReal
        /// </summary>
        public virtual int QueryAsciiRealTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This query returns the time values for the specified segment. For instruments
        /// that do not have absolute time information, the first value returned is always
        /// zero and the rest of the values are relative to the first value.
        /// <para>Queries the parameters: xParameterValues</para>
        /// </summary>
        public virtual void QueryBlockReal64(string str, out double[] xParameterValues) {
            // str is the only argument and is passed through unchanged. Both queries take the same
            // argument and differ only in the syntax index they invoke.
            object[] parameterValues = new object[] {
                    str};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            // The behavior must return a double[] for syntax 0, or the cast throws
            // InvalidCastException.
            xParameterValues = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns the time values for the specified segment. For instruments
        /// that do not have absolute time information, the first value returned is always
        /// zero and the rest of the values are relative to the first value.
        /// <para>Queries the parameters: xParameterValues</para>
        /// </summary>
        public virtual void QueryAsciiReal(string str, out double[] xParameterValues) {
            object[] parameterValues = new object[] {
                    str};
            // Syntax 1 has to produce the same double[] shape as syntax 0 for the two queries to
            // be interchangeable to callers.
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            xParameterValues = ((double[])(_returnArray[0]));
        }
    }
}
