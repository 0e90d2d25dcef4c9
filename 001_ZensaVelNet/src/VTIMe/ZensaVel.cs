/*
 * Maps the MEASure:VTIMe SCPI node onto .NET calls that take a time and a source, and forwards
 * each call to the IBehavior fetched once in the constructor. The time can be a double, a double
 * plus a unit string that are combined into a UnitaryValue, or a string, and each form has a
 * required-source and an optional-source variant. Command uses syntax 0, QuerySendValidOn uses
 * syntax 1 and returns a double value and an int state, and QuerySendValidOff uses syntax 2 and
 * returns only the double. The three timeout properties map to those syntaxes by index.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.VTIMe
{
    /// <summary>
    /// The only state is _behavior, and every overload below reads it.
    /// </summary>
    public class VTIMeClass
    {
        /// <summary>
        /// Null if the constructor's lookup raised NullReferenceException. Nothing below checks it.
        /// </summary>
        private IBehavior _behavior;
        
        internal VTIMeClass (ISource rh)
        {
            try
            {
            // Any exception other than NullReferenceException propagates out of the constructor,
            // including an InvalidCastException from the IBehavior cast.
            _behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("MEASure:VTIMe")).Resource;
            }
            catch (NullReferenceException e)
            {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is used by every Command overload.
        /// </summary>
        public virtual int CommandTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}
        
        /// <summary>
        /// Syntaxes[1] is used by every QuerySendValidOn overload.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}
        
        /// <summary>
        /// Syntaxes[2] is used by every QuerySendValidOff overload.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;}
		}
        
        
        /// <summary>
        /// time is boxed as a plain double with no unit attached. The timeUnits overloads are the
        /// way to send a unit with it.
        /// </summary>
        public virtual void Command (double time,string source)
        {
            object[] pars = {time,source};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// An omitted source or DBNull.Value becomes null in the second slot.
        /// </summary>
        public virtual void Command (double time, [Optional, DefaultParameterValue(null)]object source)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// time and timeUnits travel together as one UnitaryValue, so pars still has two elements.
        /// For example, (5, "s", "X") sends {UnitaryValue(5, "s"), "X"}.
        /// </summary>
        public virtual void Command (double time,string timeUnits,string source)
        {
            object[] pars = {new UnitaryValue(time, timeUnits),source};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Wraps time and timeUnits as above, and a missing source or DBNull.Value becomes null.
        /// </summary>
        public virtual void Command (double time, string timeUnits, [Optional, DefaultParameterValue(null)]object source)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {new UnitaryValue(time, timeUnits),source_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// The time is given as text and passed through without parsing here.
        /// </summary>
        public virtual void Command (string time,string source)
        {
            object[] pars = {time,source};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// With a string time and the source omitted, this is the only applicable overload, and the
        /// source is sent as null.
        /// </summary>
        public virtual void Command (string time, [Optional, DefaultParameterValue(null)]object source)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Unpacks result[0] as a double and result[1] as an int. Each throws InvalidCastException
        /// if the behavior boxes another type.
        /// </summary>
        public virtual void QuerySendValidOn (double time,string source,out double value,out int result_state)
        {
            object[] pars = {time,source};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        public virtual void QuerySendValidOn (double time, [Optional, DefaultParameterValue(null)]object source,out double value, out int result_state)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// The query counterpart of the UnitaryValue command: the time and its unit go to syntax 1
        /// as a single argument.
        /// </summary>
        public virtual void QuerySendValidOn (double time,string timeUnits,string source,out double value,out int result_state)
        {
            object[] pars = {new UnitaryValue(time, timeUnits),source};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        public virtual void QuerySendValidOn (double time, string timeUnits, [Optional, DefaultParameterValue(null)]object source,out double value,out int result_state)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {new UnitaryValue(time, timeUnits),source_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// String time sent through syntax 1, with the same two outputs.
        /// </summary>
        public virtual void QuerySendValidOn (string time,string source,out double value,out int result_state)
        {
            object[] pars = {time,source};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        public virtual void QuerySendValidOn (string time, [Optional, DefaultParameterValue(null)]object source,out double value, out int result_state)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// Syntax 2 yields only result[0], unboxed as a double, and there is no state output.
        /// </summary>
        public virtual void QuerySendValidOff (double time,string source,out double value)
        {
            object[] pars = {time,source};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        public virtual void QuerySendValidOff (double time, [Optional, DefaultParameterValue(null)]object source, out double value)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// Same UnitaryValue packing as the matching Command overload, routed to syntax 2.
        /// </summary>
        public virtual void QuerySendValidOff (double time,string timeUnits,string source,out double value)
        {
            object[] pars = {new UnitaryValue(time, timeUnits),source};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        public virtual void QuerySendValidOff (double time, string timeUnits, [Optional, DefaultParameterValue(null)]object source, out double value)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {new UnitaryValue(time, timeUnits),source_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        public virtual void QuerySendValidOff (string time,string source,out double value)
        {
            object[] pars = {time,source};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// String time with an optional source. An omitted source or DBNull.Value becomes null
        /// before syntax 2 runs.
        /// </summary>
        public virtual void QuerySendValidOff (string time, [Optional, DefaultParameterValue(null)]object source, out double value)
        {
            object source_opt; if (source == DBNull.Value) source_opt = null; else source_opt = source; 
            object[] pars = {time,source_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
    }
}
