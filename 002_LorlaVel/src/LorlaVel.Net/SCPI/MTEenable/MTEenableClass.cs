/*
 * Wraps the SCPI node MTEenable, sending an integer mask through its command form and reading an
 * integer back through its query form. Command uses syntax 0 and Query uses syntax 1, which are
 * the same syntaxes whose timeouts the two properties expose. The node is resolved once in the
 * constructor and reused by every member.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTEenable
{
    public class MTEenableClass
    {
        private IBehavior _behavior;


        /// <summary>
        /// A NullReferenceException from the lookup is swallowed, so _behavior may stay null and
        /// the first member call then throws.
        /// </summary>
        internal MTEenableClass(ISource rh)
        {
            try
            {
                HierarchyPath nodeType = new HierarchyPath("MTEenable");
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
            int mask)
        {
            // The mask is boxed as an int and passed unchanged. No range check is done here, so
            // any int value reaches the behavior, negative ones included.
            object[] paramsCommand = new object[1];
            paramsCommand[0] = mask;
            _behavior.Invoke(0, paramsCommand);
        }

#endregion

#region Queries
        public virtual void Query(
            out int value)
        {
            object[] paramsQuery = new object[0];
            // The query sends no arguments. result[0] must be a boxed int, or the cast throws
            // InvalidCastException.
            object[] result = _behavior.Invoke(1, paramsQuery);
            value = (int)(result[0]);
        }

#endregion
    }
}
