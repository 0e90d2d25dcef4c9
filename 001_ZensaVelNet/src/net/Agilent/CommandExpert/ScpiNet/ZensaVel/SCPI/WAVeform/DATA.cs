using System;
using System.Runtime.InteropServices;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WAVeform.DATA {
    /// <summary>
    /// DATA service class.
    /// </summary>
    public class DATAClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Binds to the SCPI node at path WAVeform:DATA. Its syntaxes are indexed 0 to 3 in
                // the order QueryByte, QueryWord, QueryBinary, QueryAsciiReal, and both the
                // timeout properties and the Invoke calls below depend on that order. A
                // NullReferenceException from a null rh or a null node is swallowed, leaving
                // _behavior null. A null Resource also casts to null without throwing. In either
                // case every later member throws NullReferenceException instead of the constructor
                // failing. Any other exception propagates, including InvalidCastException when
                // Resource is not an IBehavior.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("WAVeform:DATA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout value for QueryByte
        /// </summary>
        public virtual int QueryByteTimeout {
            // Reads the timeout of syntax 0, the syntax that every QueryByte overload invokes. The
            // cast throws InvalidCastException if that syntax is not an IScpiBehaviorDescription.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // Writes the timeout on the shared syntax description, not on one call, so it applies
            // to every later QueryByte on this node.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout value for QueryWord
        /// </summary>
        public virtual int QueryWordTimeout {
            // Index 1 must stay aligned with Invoke(1, ...) in the QueryWord overloads. Moving one
            // without the other sets the timeout of the wrong query.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout value for QueryBinary
        /// </summary>
        public virtual int QueryBinaryTimeout {
            // Index 2 pairs with the QueryBinary overloads.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout value for QueryAsciiReal
        /// </summary>
        public virtual int QueryAsciiRealTimeout {
            // Index 3 pairs with the QueryAsciiReal overloads.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(int start, int size, out sbyte[] data) {
            // Arguments go to the behavior by position, start first and then size. All nine
            // QueryByte overloads reach syntax 0. They differ only in whether each argument is
            // sent as an int, a string or an optional object.
            object[] parameterValues = new object[] {
                    start,
                    size};
            // Invoke returns the query's results in order. This query has one result, data, at
            // index 0.
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            // The cast throws InvalidCastException unless the behavior returns an sbyte[]. A null
            // result gives a null data array rather than an empty one.
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(int start, string size, out sbyte[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(int start, [Optional, DefaultParameterValue(null)] object size, out sbyte[] data) {
            // size is forwarded unchanged unless it is DBNull.Value, which is mapped to null. The
            // behavior therefore sees null for both DBNull and an omitted or null argument. Boxed
            // ints, strings and other objects pass through as they are.
            object _localArg1 = size;
            // This is a reference comparison on object. It matches because DBNull.Value is the
            // single DBNull instance.
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            // This is the same syntax 0 as the typed overloads; only the argument conversion
            // differs.
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(string start, int size, out sbyte[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(string start, string size, out sbyte[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte(string start, [Optional, DefaultParameterValue(null)] object size, out sbyte[] data) {
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte([Optional, DefaultParameterValue(null)] object start, int size, out sbyte[] data) {
            // The DBNull-to-null rule applies here to start, the first positional argument,
            // instead of size.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte([Optional, DefaultParameterValue(null)] object start, string size, out sbyte[] data) {
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 8-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryByte([Optional, DefaultParameterValue(null)] object start, [Optional, DefaultParameterValue(null)] object size, out sbyte[] data) {
            // Each optional argument is normalized on its own. For example, start = DBNull.Value
            // with size = 500 reaches the behavior as { null, 500 }.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    _localArg1};
            // Both arguments may end up null here. Whatever the behavior does with a null start or
            // size also decides what this overload does.
            object[] _returnArray = _behavior.Invoke(0, parameterValues);
            data = ((sbyte[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(int start, int size, out short[] data) {
            // QueryWord uses syntax 1, with the same start-then-size argument order as QueryByte.
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            // The behavior must return a short[] for syntax 1, or the cast throws
            // InvalidCastException.
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(int start, string size, out short[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(int start, [Optional, DefaultParameterValue(null)] object size, out short[] data) {
            // The same DBNull-to-null mapping is used as in QueryByte, so both queries treat
            // omitted arguments alike.
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            // Syntax index 1 is shared with QueryWordTimeout.
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(string start, int size, out short[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(string start, string size, out short[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord(string start, [Optional, DefaultParameterValue(null)] object size, out short[] data) {
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord([Optional, DefaultParameterValue(null)] object start, int size, out short[] data) {
            // Only start is normalized here; the int size is boxed and sent as it is.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord([Optional, DefaultParameterValue(null)] object start, string size, out short[] data) {
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at 16-bit resolution. The pound sign, #, must be
        /// sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryWord([Optional, DefaultParameterValue(null)] object start, [Optional, DefaultParameterValue(null)] object size, out short[] data) {
            // Both arguments are normalized independently, as in the matching QueryByte overload.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(1, parameterValues);
            data = ((short[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(int start, int size, out long[] data) {
            // QueryBinary uses syntax 2. The result is always cast to long[], whatever bit width
            // the instrument is set to, so callers receive one element type for every width.
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            // The cast throws InvalidCastException unless the behavior returns a long[]. A
            // narrower array such as short[] is not converted.
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(int start, string size, out long[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(int start, [Optional, DefaultParameterValue(null)] object size, out long[] data) {
            // DBNull.Value in size becomes null before the call; other values are unchanged.
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            // Syntax index 2 is shared with QueryBinaryTimeout.
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(string start, int size, out long[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(string start, string size, out long[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary(string start, [Optional, DefaultParameterValue(null)] object size, out long[] data) {
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary([Optional, DefaultParameterValue(null)] object start, int size, out long[] data) {
            // Only start is normalized here; the int size is sent as it is.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary([Optional, DefaultParameterValue(null)] object start, string size, out long[] data) {
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query reads waveform data at the currently selected bit width. The pound
        /// sign, #, must be sent before the <start> integer.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryBinary([Optional, DefaultParameterValue(null)] object start, [Optional, DefaultParameterValue(null)] object size, out long[] data) {
            // Both arguments are normalized independently before syntax 2 is invoked.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(2, parameterValues);
            data = ((long[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(int start, int size, out double[] data) {
            // QueryAsciiReal uses syntax 3 and takes the same start and size arguments as the
            // binary queries.
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            // The behavior must return a double[] for syntax 3, or the cast throws
            // InvalidCastException.
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(int start, string size, out double[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(int start, [Optional, DefaultParameterValue(null)] object size, out double[] data) {
            // DBNull.Value in size becomes null; other values are unchanged.
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            // Syntax index 3 is shared with QueryAsciiRealTimeout.
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(string start, int size, out double[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(string start, string size, out double[] data) {
            object[] parameterValues = new object[] {
                    start,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal(string start, [Optional, DefaultParameterValue(null)] object size, out double[] data) {
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    start,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal([Optional, DefaultParameterValue(null)] object start, int size, out double[] data) {
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal([Optional, DefaultParameterValue(null)] object start, string size, out double[] data) {
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    size};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
        
        /// <summary>
        /// This query returns waveform data coded as floating point values. This query is
        /// used with report-only instruments.
        /// <para>Queries the parameters: data</para>
        /// </summary>
        public virtual void QueryAsciiReal([Optional, DefaultParameterValue(null)] object start, [Optional, DefaultParameterValue(null)] object size, out double[] data) {
            // Both arguments are normalized independently before syntax 3 is invoked.
            object _localArg0 = start;
            if ((start == System.DBNull.Value)) {
                _localArg0 = null;
            }
            object _localArg1 = size;
            if ((size == System.DBNull.Value)) {
                _localArg1 = null;
            }
            object[] parameterValues = new object[] {
                    _localArg0,
                    _localArg1};
            object[] _returnArray = _behavior.Invoke(3, parameterValues);
            data = ((double[])(_returnArray[0]));
        }
    }
}
