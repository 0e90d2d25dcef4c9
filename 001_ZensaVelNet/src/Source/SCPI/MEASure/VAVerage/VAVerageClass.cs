/*
 * Wraps the SCPI node at MEASure:VAVerage as one command and two queries, each taking str and
 * source in that order through the behavior the constructor looks up. Each method comes in four
 * overloads, one for each mix of string and optional object for the two parameters. The object
 * forms map DBNull.Value to null, so an omitted or DBNull argument reaches Invoke as null. Command
 * uses syntax 0, QuerySendValidOn uses syntax 1 with two results, and QuerySendValidOff uses
 * syntax 2 with one, matching the three timeout properties.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VAVerage {
    using System;
    using System.Runtime.InteropServices;
    
    
    public class VAVerageClass {
        
        /// <summary>
        /// Shared by every member. It is null after a failed lookup, in which case each member
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VAVerageClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh, or a null node from GetNode, throws here and is caught, so this
                // lookup cannot fail construction through a NullReferenceException.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:VAVerage")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout on syntax 0, the index every Command overload passes to Invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// With two string arguments this overload wins over the object forms, even for
        /// Command(null, null), because string is more specific than object.
        /// </summary>
        public virtual void Command(string str, string source) {
            object[] _parameterValues = new object[] {
                    str,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Command("x") resolves here, because the string first parameter beats the all-object
        /// form. The omitted source becomes null, so Invoke gets ["x", null].
        /// </summary>
        public virtual void Command(string str, [Optional] [DefaultParameterValue(null)] object source) {
            object __source = source;
            // Reference check against the DBNull singleton; any other object passes through
            // unchanged, including non-string values.
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    str,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// str is optional but comes before the required source, so a positional call cannot skip
        /// it. Passing DBNull.Value for str lands here, since DBNull is not a string, and it is
        /// sent as null.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object str, string source) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Command() with no arguments resolves only to this overload and sends [null, null]. Each
        /// parameter is mapped from DBNull.Value separately.
        /// </summary>
        public virtual void Command([Optional] [DefaultParameterValue(null)] object str, [Optional] [DefaultParameterValue(null)] object source) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    __source};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        /// <summary>
        /// Query form of the string/string command. Element 0 is unboxed as a double into value and
        /// element 1 as an int into result_state.
        /// </summary>
        public virtual void QuerySendValidOn(string str, string source, out double value, out int result_state) {
            object[] _parameterValues = new object[] {
                    str,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            value = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// An omitted source is sent as null. The results are read the same way as in every
        /// QuerySendValidOn overload.
        /// </summary>
        public virtual void QuerySendValidOn(string str, [Optional] [DefaultParameterValue(null)] object source, out double value, out int result_state) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    str,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            value = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Optional str before a required source; DBNull.Value for str is sent as null.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object str, string source, out double value, out int result_state) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            value = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Both parameters are optional and mapped from DBNull.Value independently, so any mix of
        /// given and omitted values reaches syntax 1 as a two-element array.
        /// </summary>
        public virtual void QuerySendValidOn([Optional] [DefaultParameterValue(null)] object str, [Optional] [DefaultParameterValue(null)] object source, out double value, out int result_state) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    __source};
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            value = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Invokes syntax 2 and reads only element 0; a result that is not a boxed double throws
        /// InvalidCastException.
        /// </summary>
        public virtual void QuerySendValidOff(string str, string source, out double value) {
            object[] _parameterValues = new object[] {
                    str,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            value = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// An omitted or DBNull source becomes null before the two-element array is built.
        /// </summary>
        public virtual void QuerySendValidOff(string str, [Optional] [DefaultParameterValue(null)] object source, out double value) {
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    str,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            value = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// DBNull.Value for str is sent as null; source is passed as given.
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object str, string source, out double value) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            value = ((double)(_returnValues[0]));
        }
        
        /// <summary>
        /// A query with only the out argument resolves here, sending [null, null] to syntax 2.
        /// </summary>
        public virtual void QuerySendValidOff([Optional] [DefaultParameterValue(null)] object str, [Optional] [DefaultParameterValue(null)] object source, out double value) {
            object __str = str;
            if ((str == System.DBNull.Value)) {
                __str = null;
            }
            object __source = source;
            if ((source == System.DBNull.Value)) {
                __source = null;
            }
            object[] _parameterValues = new object[] {
                    __str,
                    __source};
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            value = ((double)(_returnValues[0]));
        }
    }
}
