using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.TRIGger {
    /// <summary>
    /// Wraps TRIGger:SEQuence:TRIGger. All four Command overloads send three arguments, in order,
    /// through syntax 0. Only the query uses syntax 1.
    /// </summary>
    public class TRIGgerClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException during the lookup is swallowed. _behavior then stays null
            // until a member dereferences it.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SEQuence:TRIGger")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI query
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
        /// :TRIGger:SEQuence:TRIGger "value1", "value2", value3
        /// </summary>
        /// <param name="value1">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value2">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value3">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command(string value1, string value2, string value3) {
            // When all three arguments are strings, C# picks this overload over the object-typed
            // ones, and the strings pass through unchanged.
            object[] arg = new object[] {
                    value1,
                    value2,
                    value3};
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SEQuence:TRIGger "value1", "value2", value3
        /// </summary>
        /// <param name="value1">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value2">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value3">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Command(string value1, string value2, object value3=null) {
            // DBNull.Value is mapped to null, so both ways of leaving out the enum value reach the
            // behavior as null. Any other object passes through unchanged. A call with only two
            // strings binds here rather than to the (string, object, object) overload, because
            // string is the closer match for value2.
            object tmp157452 = value3;
            if ((value3 == System.DBNull.Value)) {
                tmp157452 = null;
            }

            object[] arg = new object[] {
                    value1,
                    value2,
                    tmp157452};
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SEQuence:TRIGger "value1", value2, "value3"
        /// </summary>
        /// <param name="value1">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value2">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        /// <param name="value3">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command(string value1, [Optional, DefaultParameterValue(null)] object value2, string value3) {
            // value2 is optional but is followed by the required value3. A C# caller can therefore
            // leave out value2 only by passing value3 by name. DBNull.Value is mapped to null as
            // in the other overloads.
            object tmp157454 = value2;
            if ((value2 == System.DBNull.Value)) {
                tmp157454 = null;
            }

            object[] arg = new object[] {
                    value1,
                    tmp157454,
                    value3};
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SEQuence:TRIGger "value1", value2, value3
        /// </summary>
        /// <param name="value1">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="value2">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        /// <param name="value3">Type: ParameterFlags.ARRAY | ParameterFlags.ENUM</param>
        public virtual void Command(string value1, object value2=null, object value3=null) {
            // Each optional argument is checked on its own. A call with only value1 sends value1
            // followed by two nulls.
            object tmp157455 = value2;
            if ((value2 == System.DBNull.Value)) {
                tmp157455 = null;
            }

            object tmp157456 = value3;
            if ((value3 == System.DBNull.Value)) {
                tmp157456 = null;
            }

            object[] arg = new object[] {
                    value1,
                    tmp157455,
                    tmp157456};
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SEQuence:TRIGger?
        /// </summary>
        /// <param name="triggerValue1">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="triggerValue2">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="triggerValue3">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Query(out string triggerValue1, out string triggerValue2, out string triggerValue3) {
            object[] arg = new object[0];
            // The reply must have at least three elements, or indexing throws
            // IndexOutOfRangeException. A non-string element throws InvalidCastException, and a
            // null element comes back as null.
            object[] result = _behavior.Invoke(1, arg);
            triggerValue1 = ((string)(result[0]));
            triggerValue2 = ((string)(result[1]));
            triggerValue3 = ((string)(result[2]));
        }
    }
}
