/*
 * Wraps the MEASure:UNITinterval SCPI node as typed .NET calls. The constructor looks up the
 * node's IBehavior once, and each method packs its arguments into an object array and passes it to
 * that behavior's Invoke with a syntax index. Index 0 is the plain command and 1 and 2 are two
 * query forms. Each timeout property reads or writes the Timeout of the syntax at the same index,
 * so a timeout set before a call applies to that call's syntax. Overloads differ only in how the
 * second and third arguments are typed. Optional object arguments are turned from DBNull.Value
 * into null before sending, and query results come back as an object array that is unboxed into
 * out parameters.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UNITinterval
{
    /// <summary>
    /// The only state is the _behavior fetched in the constructor, and every member below reads it,
    /// so one instance can serve repeated calls against the same node.
    /// </summary>
    public class UNITintervalClass
    {
        /// <summary>
        /// Stays null if the constructor's lookup raised NullReferenceException. No member below
        /// checks it, so each of them would then throw NullReferenceException itself.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can create
        /// instances. rh must resolve the node under the "SCPI" root at path MEASure:UNITinterval.
        /// </summary>
        internal UNITintervalClass (ISource rh)
        {
            try
            {
            // Only NullReferenceException is caught, for example when GetNode returns null and
            // .Resource is read. An InvalidCastException from a Resource that is not an IBehavior,
            // or any other exception, still propagates to the caller.
            _behavior = (IBehavior)rh.GetNode("SCPI",new HierarchyPath("MEASure:UNITinterval")).Resource;
            }
            catch (NullReferenceException e)
            {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the entry that every Command overload runs through Invoke(0, ...), so
        /// this value governs those calls. The cast throws InvalidCastException if that entry does
        /// not implement IScpiBehaviorDescription.
        /// </summary>
        public virtual int CommandTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;}
		}
        
        /// <summary>
        /// Tied to Syntaxes[1], the entry that every QuerySendValidOn overload invokes.
        /// </summary>
        public virtual int QuerySendValidOnTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;}
		}
        
        /// <summary>
        /// Tied to Syntaxes[2], the entry that every QuerySendValidOff overload invokes.
        /// </summary>
        public virtual int QuerySendValidOffTimeout {
            get {return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout;}
			set {((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value;}
		}
        
        
        /// <summary>
        /// All three arguments are required here, and data_rate is boxed as a double. The next
        /// overload sends the rate as text instead, so the behavior can receive either a number or
        /// a string in the third slot.
        /// </summary>
        public virtual void Command (string source,string str,double data_rate)
        {
            object[] pars = {source,str,data_rate};
            _behavior.Invoke (0,pars);
        }
        public virtual void Command (string source,string str,string data_rate)
        {
            object[] pars = {source,str,data_rate};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// data_rate may be omitted, which gives null by default, or passed as DBNull.Value. In
        /// both cases Invoke receives null in the third slot, while any other object, such as a
        /// boxed double, is forwarded unchanged.
        /// </summary>
        public virtual void Command (string source,string str, [Optional, DefaultParameterValue(null)]object data_rate)
        {
            // Example: Command("A", "B", DBNull.Value) builds pars as {"A", "B", null}.
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str,data_rate_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// str and data_rate are each checked for DBNull.Value on their own, so either one, both or
        /// neither can reach Invoke as null. source is always sent exactly as given.
        /// </summary>
        public virtual void Command (string source, [Optional, DefaultParameterValue(null)]object str, [Optional, DefaultParameterValue(null)]object data_rate)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str_opt,data_rate_opt};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// An optional str is combined with a numeric rate that is required, so only str goes
        /// through the DBNull mapping.
        /// </summary>
        public virtual void Command (string source, [Optional, DefaultParameterValue(null)]object str,double data_rate)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Like the overload above, but the required rate is sent as a string.
        /// </summary>
        public virtual void Command (string source, [Optional, DefaultParameterValue(null)]object str,string data_rate)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            _behavior.Invoke (0,pars);
        }
        /// <summary>
        /// Invokes syntax 1 and expects at least two result elements: result[0] must be a boxed
        /// double and result[1] a boxed int. Unboxing needs the exact type and throws
        /// InvalidCastException otherwise, and a shorter array throws IndexOutOfRangeException.
        /// </summary>
        public virtual void QuerySendValidOn (string source,string str,double data_rate,out double value,out int result_state)
        {
            object[] pars = {source,str,data_rate};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            // result_state is copied from the behavior's output as is, with no interpretation
            // here.
            result_state = (int)result[1];
        }
        public virtual void QuerySendValidOn (string source,string str,string data_rate,out double value,out int result_state)
        {
            object[] pars = {source,str,data_rate};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// The DBNull-to-null mapping matches the Command overload with the same parameters and is
        /// applied before the query is sent.
        /// </summary>
        public virtual void QuerySendValidOn (string source,string str, [Optional, DefaultParameterValue(null)]object data_rate,out double value,out int result_state)
        {
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str,data_rate_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// Both trailing arguments are optional. Example: ("A", DBNull.Value, DBNull.Value, out v,
        /// out s) sends {"A", null, null} and then unpacks the value and state.
        /// </summary>
        public virtual void QuerySendValidOn (string source, [Optional, DefaultParameterValue(null)]object str, [Optional, DefaultParameterValue(null)]object data_rate,out double value,out int result_state)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str_opt,data_rate_opt};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// Only str is normalised, and the rate goes out boxed as a double.
        /// </summary>
        public virtual void QuerySendValidOn (string source, [Optional, DefaultParameterValue(null)]object str,double data_rate ,out double value, out int result_state)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        public virtual void QuerySendValidOn (string source, [Optional, DefaultParameterValue(null)]object str,string data_rate ,out double value, out int result_state)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            object[] result = _behavior.Invoke (1,pars);
            value = (double)result[0];
            result_state = (int)result[1];
        }
        /// <summary>
        /// Syntax 2 returns only the measured value. result[0] is unboxed as a double, and any
        /// later elements are not read.
        /// </summary>
        public virtual void QuerySendValidOff (string source,string str,double data_rate,out double value)
        {
            object[] pars = {source,str,data_rate};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        public virtual void QuerySendValidOff (string source,string str,string data_rate,out double value)
        {
            object[] pars = {source,str,data_rate};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// An omitted rate or DBNull.Value becomes null before syntax 2 is invoked.
        /// </summary>
        public virtual void QuerySendValidOff (string source,string str, [Optional, DefaultParameterValue(null)]object data_rate,out double value)
        {
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str,data_rate_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// Both trailing arguments are optional and are normalised independently, as in the
        /// QuerySendValidOn form with the same parameters.
        /// </summary>
        public virtual void QuerySendValidOff (string source, [Optional, DefaultParameterValue(null)]object str, [Optional, DefaultParameterValue(null)]object data_rate,out double value)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object data_rate_opt; if (data_rate == DBNull.Value) data_rate_opt = null; else data_rate_opt = data_rate; 
            object[] pars = {source,str_opt,data_rate_opt};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// Optional str with the rate required as a double, sent through syntax 2.
        /// </summary>
        public virtual void QuerySendValidOff (string source, [Optional, DefaultParameterValue(null)]object str,double data_rate ,out double value)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
        /// <summary>
        /// Optional str with the rate given as text. Output handling is the same as in the other
        /// QuerySendValidOff overloads.
        /// </summary>
        public virtual void QuerySendValidOff (string source, [Optional, DefaultParameterValue(null)]object str,string data_rate ,out double value)
        {
            object str_opt; if (str == DBNull.Value) str_opt = null; else str_opt = str; 
            object[] pars = {source,str_opt,data_rate};
            object[] result = _behavior.Invoke (2,pars);
            value = (double)result[0];
        }
    }
}
