/*
 * Exposes the MEASure:VRMS SCPI node as .NET methods that forward four arguments (str, @string,
 * source and unit) to a single IBehavior looked up in the constructor. Command invokes syntax 0
 * and returns nothing. QuerySendValidOn invokes syntax 1 and unpacks a double and an int state,
 * and QuerySendValidOff invokes syntax 2 and unpacks only the double. The three timeout properties
 * map to those same syntax indices. The first two arguments are always required strings, while
 * source and unit each have a required-string and an optional-object overload, which gives four
 * combinations per operation.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VRMS
{
    /// <summary>
    /// The only state is _behavior, so one instance can serve any number of calls against the same
    /// node.
    /// </summary>
    public class VRMSClass
    {
        /// <summary>
        /// Null if the lookup below raised NullReferenceException. The members use it without
        /// checking.
        /// </summary>
        private IBehavior _behavior;
        
        internal VRMSClass (ISource rh)
        {
            try
            {
            // The lookup follows the same pattern as the other measurement classes, and only the
            // hierarchy path differs. A NullReferenceException is swallowed, and any other
            // exception, including a failed IBehavior cast, propagates.
            _behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("MEASure:VRMS")).Resource;
            }
            catch (NullReferenceException e)
            {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the entry that Command runs through Invoke(0, ...).
        /// </summary>
        public virtual int CommandTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}
        
        /// <summary>
        /// Syntaxes[1] is the entry that QuerySendValidOn runs through Invoke(1, ...).
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}
        
        /// <summary>
        /// Syntaxes[2] is the entry that QuerySendValidOff runs through Invoke(2, ...).
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;}
		}
        
        
        public virtual void Command (string str,string @string,string source,string unit)
        {
            object[] pars = {str,@string,source,unit};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Only unit is optional. An omitted argument and DBNull.Value both end up as null in the
        /// fourth slot.
        /// </summary>
        public virtual void Command (string str,string @string,string source, [Optional, DefaultParameterValue(null)]object unit)
        {
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source,unit_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// source is optional and unit is required. Because source is typed object, any value other
        /// than DBNull.Value is forwarded as is, including values that are not strings.
        /// </summary>
        public virtual void Command (string str,string @string, [Optional, DefaultParameterValue(null)]object source,string unit )
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {str,@string,source_opt,unit};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Both trailing arguments are optional. Example: Command("a", "b") matches only this
        /// overload and sends {"a", "b", null, null}.
        /// </summary>
        public virtual void Command (string str,string @string, [Optional, DefaultParameterValue(null)]object source, [Optional, DefaultParameterValue(null)] object unit)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source_opt,unit_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// result[0] is unboxed as a double and result[1] as an int. Each throws
        /// InvalidCastException if the behavior boxes a different type.
        /// </summary>
        public virtual void QuerySendValidOn (string str,string @string,string source, string unit,out double value,out int result_state)
        {
            object[] pars = {str,@string,source,unit};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// unit alone is normalised before syntax 1 runs.
        /// </summary>
        public virtual void QuerySendValidOn (string str, string @string, string source, [Optional, DefaultParameterValue(null)]object unit, out double value,out int result_state)
        {
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source,unit_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// source alone is normalised, while unit is a required string.
        /// </summary>
        public virtual void QuerySendValidOn (string str,string @string, [Optional, DefaultParameterValue(null)]object source, string unit ,out double value, out int result_state)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {str,@string,source_opt,unit};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// Both trailing arguments are normalised, and then the value and state are unpacked as
        /// above.
        /// </summary>
        public virtual void QuerySendValidOn (string str, string @string, [Optional, DefaultParameterValue(null)]object source, [Optional, DefaultParameterValue(null)] object unit ,out double value,out int result_state)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source_opt,unit_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// This syntax 2 variant reads only result[0] and has no state output.
        /// </summary>
        public virtual void QuerySendValidOff (string str,string @string,string source, string unit,out double value)
        {
            object[] pars = {str,@string,source,unit};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// An omitted unit or DBNull.Value is sent as null.
        /// </summary>
        public virtual void QuerySendValidOff (string str, string @string, string source, [Optional, DefaultParameterValue(null)]object unit, out double value)
        {
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source,unit_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// An omitted source or DBNull.Value is sent as null, and unit is required.
        /// </summary>
        public virtual void QuerySendValidOff (string str,string @string, [Optional, DefaultParameterValue(null)]object source, string unit ,out double value)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {str,@string,source_opt,unit};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        public virtual void QuerySendValidOff (string str, string @string, [Optional, DefaultParameterValue(null)]object source, [Optional, DefaultParameterValue(null)] object unit ,out double value)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object unit_opt; if (unit == DBNull.Value) unit_opt = null; else unit_opt = unit; 
            object[] pars = {str,@string,source_opt,unit_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
    }
}
