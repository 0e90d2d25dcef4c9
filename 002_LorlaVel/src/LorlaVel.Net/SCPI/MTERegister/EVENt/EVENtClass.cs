/*
 * Wraps the query-only SCPI node MTERegister:EVENt and returns its reply as an int. The node has a
 * single syntax at index 0, which both QueryTimeout and Query use, with no command form.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTERegister.EVENt
{
    public class EVENtClass
    {
        private IBehavior _behavior;


        /// <summary>
        /// A NullReferenceException during lookup is caught, which leaves _behavior null so that
        /// later members throw.
        /// </summary>
        internal EVENtClass(ISource rh)
        {
            try
            {
                HierarchyPath nodeType = new HierarchyPath("MTERegister:EVENt");
                _behavior = (IBehavior)rh.GetNode("SCPI", nodeType).Resource;
            }
            catch (NullReferenceException) { }
        }


#region Timeouts

        public virtual int QueryTimeout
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
#endregion

#region Queries
        public virtual void Query(
            out int value)
        {
            // The query takes no parameters, so an empty array is passed. result[0] must be a
            // boxed int, or the cast throws InvalidCastException.
            object[] paramsQuery = new object[0];
            object[] result = _behavior.Invoke(0, paramsQuery);
            value = (int)(result[0]);
        }

#endregion
    }
}
