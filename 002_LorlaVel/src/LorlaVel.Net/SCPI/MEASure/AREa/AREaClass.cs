/*
 * Wraps the "MEASure:AREa" node, which has two syntaxes: the Command overloads send index 0 and
 * the Query overloads send index 1. CommandTimeout and QueryTimeout read or write the timeout of
 * the matching index. Every overload packs interval and source into a two-element array in that
 * order before calling Invoke, so position decides which parameter the behavior sees. The
 * object-typed overloads map DBNull.Value to null so that an omitted argument is sent unset. The
 * Query overloads unbox the first returned element as the measured double.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.AREa {
    // If expanded it represents the scpi command tree.
    public class AREaClass {
        /// <summary>
        /// Resolved once in the constructor and shared by all members. It stays null if the lookup
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Each wrapper looks up its own path from rh instead of receiving a node from its parent.
        /// Only NullReferenceException is caught, so an InvalidCastException from the cast to
        /// IBehavior escapes the constructor.
        /// </summary>
        internal AREaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:AREa")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntax 0 is the index every Command overload invokes, so this timeout governs those
        /// calls.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Syntax 1 is the index every Query overload invokes, so this timeout governs those calls.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Command(string interval, string source) {
            // Slot 0 is always interval and slot 1 is always source. Swapping the slots would hand
            // each value to the other parameter of the SCPI syntax.
            object[] invokeParams = new object[2];
            invokeParams[0] = interval;
            invokeParams[1] = source;
            this._behavior.Invoke(0, invokeParams);
        }
        
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Command(string interval, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source) {
            object tempVar;
            if ((source == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = source;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = interval;
            invokeParams[1] = tempVar;
            this._behavior.Invoke(0, invokeParams);
        }
        
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Command([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object interval, string source) {
            object tempVar;
            if ((interval == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = interval;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = tempVar;
            invokeParams[1] = source;
            this._behavior.Invoke(0, invokeParams);
        }
        
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Command([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object interval, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source) {
            object tempVar;
            if ((interval == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = interval;
            }
            // A separate temporary keeps the mapped source apart from the mapped interval, so each
            // slot gets its own converted value.
            object tempVar2;
            if ((source == System.DBNull.Value)) {
                tempVar2 = null;
            }
            else {
                tempVar2 = source;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = tempVar;
            invokeParams[1] = tempVar2;
            this._behavior.Invoke(0, invokeParams);
        }
        /// <returns>Returns "value"[Double]</returns>
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Query(string interval, string source, out double value) {
            object[] invokeParams = new object[2];
            invokeParams[0] = interval;
            invokeParams[1] = source;
            // Index 1 selects the query syntax, so QueryTimeout rather than CommandTimeout applies
            // to this call.
            object[] result = this._behavior.Invoke(1, invokeParams);
            // This is an unboxing cast, so result[0] must be a boxed double exactly. A boxed
            // float, an int or a string throws InvalidCastException, and an empty result array
            // throws IndexOutOfRangeException.
            value = ((double)(result[0]));
        }
        /// <returns>Returns "value"[Double]</returns>
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Query(string interval, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double value) {
            object tempVar;
            if ((source == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = source;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = interval;
            invokeParams[1] = tempVar;
            object[] result = this._behavior.Invoke(1, invokeParams);
            // The same unboxing rule as the string-only overload applies to the returned element.
            value = ((double)(result[0]));
        }
        /// <returns>Returns "value"[Double]</returns>
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Query([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object interval, string source, out double value) {
            object tempVar;
            if ((interval == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = interval;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = tempVar;
            invokeParams[1] = source;
            object[] result = this._behavior.Invoke(1, invokeParams);
            // The result is read the same way as in the other Query overloads, with only slot 0
            // mapped from DBNull.
            value = ((double)(result[0]));
        }
        /// <returns>Returns "value"[Double]</returns>
        /// <summary>Measures the area under the waveform.</summary>
        public virtual void Query([global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object interval, [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double value) {
            // With both arguments omitted, the query sends {null, null} on syntax 1 and still
            // expects a double back.
            object tempVar;
            if ((interval == System.DBNull.Value)) {
                tempVar = null;
            }
            else {
                tempVar = interval;
            }
            object tempVar2;
            if ((source == System.DBNull.Value)) {
                tempVar2 = null;
            }
            else {
                tempVar2 = source;
            }
            object[] invokeParams = new object[2];
            invokeParams[0] = tempVar;
            invokeParams[1] = tempVar2;
            object[] result = this._behavior.Invoke(1, invokeParams);
            // The unboxing here throws the same way if the behavior returns something other than a
            // boxed double.
            value = ((double)(result[0]));
        }
    }
}
