/*
 * Wraps the SCPI node MEASure:VMIN, which has a command form and a query form, each taking one
 * source argument. The query yields a double. The node is resolved once in the constructor, and
 * all members use it: syntax index 0 for the command and index 1 for the query, including the
 * timeouts the two properties expose.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.VMIN
{
    public class VMINClass
    {
        private IBehavior _behavior;


        /// <summary>
        /// If rh or the node it returns is null, the NullReferenceException is caught and _behavior
        /// stays null, so members used later throw.
        /// </summary>
        internal VMINClass(ISource rh)
        {
            try
            {
                HierarchyPath nodeType = new HierarchyPath("MEASure:VMIN");
                _behavior = (IBehavior)rh.GetNode("SCPI", nodeType).Resource;
            }
            catch (NullReferenceException) { }
        }


#region Timeouts

        public virtual int CommandTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }

        public virtual int QueryTimeout
        {
            get
            {
                return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
#endregion

#region Commands
        public virtual void Command(
            string source)
        {
            object[] paramsCommand = new object[1];
            paramsCommand[0] = source;
            _behavior.Invoke(0, paramsCommand);
        }

        /// <summary>
        /// With no argument, C# overload resolution picks this overload rather than the string one.
        /// A DBNull.Value source is sent as null.
        /// </summary>
        public virtual void Command(
            object source= null)
        {
            object tmp_source = source;
            if (source == DBNull.Value)
                tmp_source = null;
            object[] paramsCommand = new object[1];
            paramsCommand[0] = tmp_source;
            _behavior.Invoke(0, paramsCommand);
        }

#endregion

#region Queries
        public virtual void Query(
            string source,
            out double value)
        {
            object[] paramsQuery = new object[1];
            paramsQuery[0] = source;
            object[] result = _behavior.Invoke(1, paramsQuery);
            value = (double)(result[0]);
        }

        public virtual void Query(
            [Optional, DefaultParameterValue(null)] object source,
            out double value)
        {
            // DBNull.Value is treated like the null default before the source is sent.
            object tmp_source = source;
            if (source == DBNull.Value)
                tmp_source = null;
            object[] paramsQuery = new object[1];
            paramsQuery[0] = tmp_source;
            object[] result = _behavior.Invoke(1, paramsQuery);
            // result[0] must be a boxed double, or the unboxing cast throws InvalidCastException.
            value = (double)(result[0]);
        }

#endregion
    }
}
