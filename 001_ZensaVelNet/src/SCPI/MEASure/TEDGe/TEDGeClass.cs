using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TEDGe {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class TEDGeClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for the MEASure:TEDGe node. A NullReferenceException during the
        /// lookup is swallowed and leaves _behavior null, so every later call throws.
        /// </summary>
        internal TEDGeClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:TEDGe"))).Resource)));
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
                // Index 0 is the plain command syntax, shared by all four Command overloads.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// QuerySendValidOn timeout.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {
                // Index 1 is the SENDvalid ON form. Only QuerySendValidOn invokes it, and it
                // yields two results.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// QuerySendValidOff timeout.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {
                // Index 2 is the SENDvalid OFF form. Only QuerySendValidOff invokes it, and it
                // yields one result.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        /// <summary>
        /// MEASure:TEDGe [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Measures the time of the specified edge occurrence.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        public virtual void Command(string meas_thres_txt , int occurrence , string source ) {
            // Arguments go to Invoke by position in the SCPI order: thresholds text, occurrence,
            // source. An int holds the whole documented occurrence range of 1 to 1,046,000.
            // Nothing here checks that range.
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:TEDGe [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Measures the time of the specified edge occurrence.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <remarks>
        /// 	<para>   Optional Parameters :
        /// source = DBNull.Value
        ///
        ///</para>
        /// </remarks>
        public virtual void Command(string meas_thres_txt , int occurrence , [ Optional, DefaultParameterValue ( null ) ] object source ) {
            object sourceValue = source;
            // DBNull.Value, sent by late-bound callers for an omitted source, becomes null. It
            // then matches what the C# default passes.
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:TEDGe [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Measures the time of the specified edge occurrence.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        public virtual void Command(string meas_thres_txt , string occurrence , string source ) {
            // Same as the int form except that occurrence is handed over as text, unchecked.
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:TEDGe [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Measures the time of the specified edge occurrence.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <remarks>
        /// 	<para>   Optional Parameters :
        /// source = DBNull.Value
        ///
        ///</para>
        /// </remarks>
        public virtual void Command(string meas_thres_txt , string occurrence , [ Optional, DefaultParameterValue ( null ) ] object source ) {
            object sourceValue = source;
            // DBNull.Value is mapped to null, as in the int overload above.
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <param name="result_state">
        /// Result State Value. Range (int): -1 - 0 - 1.</param>
        public virtual void QuerySendValidOn(string meas_thres_txt , int occurrence , string source , out double time , out int result_state ) {
            // Same argument order as Command. Only the syntax index differs, so the two must stay
            // in step with the Syntaxes order.
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            object[] res = _behavior.Invoke(1, arg );
            // Unboxing requires res[0] to be a boxed double and res[1] a boxed int. Any other
            // type, even another numeric one, throws InvalidCastException.
            time = ((double)(res[0]));
            // The doc allows -1, 0 or 1 here. The value is passed through without checking.
            result_state = ((int)(res[1]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <param name="result_state">
        /// Result State Value. Range (int): -1 - 0 - 1.</param>
        /// <remarks>
        ///   <para> Optional Parameters :
        /// source = DBNull.Value
        ///
        /// Example :
        /// TEDGeClass.QuerySendValidOn( meas_thres_txt,  occurrence, out  time, out  result_state);
        ///</para>
        /// </remarks>
        public virtual void QuerySendValidOn(string meas_thres_txt , int occurrence , [ Optional, DefaultParameterValue ( null ) ] object source , out double time , out int result_state ) {
            object sourceValue = source;
            // DBNull.Value becomes null so an omitted source looks the same to Invoke from any
            // caller.
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            object[] res = _behavior.Invoke(1, arg );
            time = ((double)(res[0]));
            result_state = ((int)(res[1]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <param name="result_state">
        /// Result State Value. Range (int): -1 - 0 - 1.</param>
        public virtual void QuerySendValidOn(string meas_thres_txt , string occurrence , string source , out double time , out int result_state ) {
            // Text occurrence variant. It uses the same index 1 and the same result layout as the
            // int form.
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            object[] res = _behavior.Invoke(1, arg );
            time = ((double)(res[0]));
            result_state = ((int)(res[1]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <param name="result_state">
        /// Result State Value. Range (int): -1 - 0 - 1.</param>
        /// <remarks>
        ///   <para> Optional Parameters :
        /// source = DBNull.Value
        ///
        /// Example :
        /// TEDGeClass.QuerySendValidOn( meas_thres_txt,  occurrence, out  time, out  result_state);
        ///</para>
        /// </remarks>
        public virtual void QuerySendValidOn(string meas_thres_txt , string occurrence , [ Optional, DefaultParameterValue ( null ) ] object source , out double time , out int result_state ) {
            object sourceValue = source;
            // DBNull.Value is mapped to null, as in the other optional overloads.
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            object[] res = _behavior.Invoke(1, arg );
            time = ((double)(res[0]));
            result_state = ((int)(res[1]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void QuerySendValidOff(string meas_thres_txt , int occurrence , string source , out double time ) {
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            // The OFF form returns a single value, so only res[0] is read.
            object[] res = _behavior.Invoke(2, arg );
            time = ((double)(res[0]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <remarks>
        ///   <para> Optional Parameters :
        /// source = DBNull.Value
        ///
        /// Example :
        /// TEDGeClass.QuerySendValidOff( meas_thres_txt,  occurrence, out  time);
        ///</para>
        /// </remarks>
        public virtual void QuerySendValidOff(string meas_thres_txt , int occurrence , [ Optional, DefaultParameterValue ( null ) ] object source , out double time ) {
            // DBNull.Value becomes null before the call, as in the other optional overloads.
            object sourceValue = source;
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            object[] res = _behavior.Invoke(2, arg );
            time = ((double)(res[0]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        public virtual void QuerySendValidOff(string meas_thres_txt , string occurrence , string source , out double time ) {
            object[] arg = new object[] { meas_thres_txt, occurrence, source };
            // Text occurrence variant of the OFF form. res[0] must be a boxed double, or the
            // unboxing throws.
            object[] res = _behavior.Invoke(2, arg );
            time = ((double)(res[0]));
        }
        /// <summary>
        /// MEASure:TEDGe:SENDvalid? {0 | 1 | ON | OFF} [&lt;MeasThreshTxt&gt;,]&lt;Occurrence&gt;[,&lt;SourceList&gt;];
        /// Same as MEASure:TEDGe, but sends invalid reading on invalid edge.
        /// </summary>
        /// <param name="meas_thres_txt">
        /// Measurement Thresholds. Range: DEF.</param>
        /// <param name="occurrence">
        /// Occurrence Number. Range: 1.e+000 - 1.046e+006.
        ///Default value is 1.e+000.</param>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="time">
        /// Time. Range: -9.9e+037 - 9.9e+037.</param>
        /// <remarks>
        ///   <para> Optional Parameters :
        /// source = DBNull.Value
        ///
        /// Example :
        /// TEDGeClass.QuerySendValidOff( meas_thres_txt,  occurrence, out  time);
        ///</para>
        /// </remarks>
        public virtual void QuerySendValidOff(string meas_thres_txt , string occurrence , [ Optional, DefaultParameterValue ( null ) ] object source , out double time ) {
            object sourceValue = source;
            // DBNull.Value is mapped to null, matching the C# default.
            if (source == System.DBNull.Value) {
                sourceValue = null;
            }
            object[] arg = new object[] { meas_thres_txt, occurrence, sourceValue };
            object[] res = _behavior.Invoke(2, arg );
            time = ((double)(res[0]));
        }
    }
}
