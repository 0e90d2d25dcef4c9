/*
 * Wraps the SCPI node MTESt:ALL. Its command takes a single on_off value, and its query returns a
 * bool. Command invokes syntax 0 and Query invokes syntax 1, and the CommandTimeout and
 * QueryTimeout properties act on those same two syntax descriptions.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.ALL
{
    public class ALLClass
    {
        private IBehavior _behavior;


        /// <summary>
        /// If the lookup throws NullReferenceException, construction still completes with _behavior
        /// null, and later member calls throw.
        /// </summary>
        internal ALLClass(ISource rh)
        {
            try
            {
                HierarchyPath nodeType = new HierarchyPath("MTESt:ALL");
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
        /// <summary>
        /// The bool, int and string overloads differ only in the boxed type put in the array. All
        /// three invoke the same command syntax and leave conversion of the value to the behavior.
        /// </summary>
        public virtual void Command(
            bool on_off)
        {
            object[] paramsCommand = new object[1];
            paramsCommand[0] = on_off;
            _behavior.Invoke(0, paramsCommand);
        }

        public virtual void Command(
            int on_off)
        {
            object[] paramsCommand = new object[1];
            paramsCommand[0] = on_off;
            _behavior.Invoke(0, paramsCommand);
        }

        public virtual void Command(
            string on_off)
        {
            object[] paramsCommand = new object[1];
            paramsCommand[0] = on_off;
            _behavior.Invoke(0, paramsCommand);
        }

#endregion

#region Queries
        public virtual void Query(
            out bool on_off)
        {
            // The query sends no arguments. result[0] must be a boxed bool, or the cast throws
            // InvalidCastException.
            object[] paramsQuery = new object[0];
            object[] result = _behavior.Invoke(1, paramsQuery);
            on_off = (bool)(result[0]);
        }

#endregion
    }
}
