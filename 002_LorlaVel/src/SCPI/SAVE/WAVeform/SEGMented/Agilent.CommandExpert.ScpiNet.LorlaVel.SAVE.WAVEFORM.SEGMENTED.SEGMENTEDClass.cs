/*
 * Wraps SAVE:WAVeform:SEGMented as a behavior with a set syntax at index 0 and a query syntax at
 * index 1. Command passes the option string unchanged to Invoke. Query calls Invoke with an empty
 * argument array and takes the first item of the reply as a string.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.SEGMented
{
    public class SEGMentedClass
    {
        private IBehavior _behavior;

        internal SEGMentedClass(ISource rh)
        {
            try
            {
                // On a NullReferenceException, _behavior remains null and each member below throws
                // when it is used.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WAVeform:SEGMented")).Resource;
            }
            catch (NullReferenceException)
            {
            }
        }

        public virtual int CommandTimeout
        {
            // The timeout belongs to the syntax description at the same index that the matching
            // method passes to Invoke.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        /// <summary>
        /// SCPI Command: :SAVE:WAVeform:SEGMented
        /// </summary>
        /// <param name="option">OFF , ALL , CURRent </param>
        public virtual void Command(string option)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { option });
        }
        /// <summary>
        /// SCPI Query: :SAVE:WAVeform:SEGMented?
        /// </summary>
        /// <returns>option: OFF
        /// </returns>
        public virtual void Query(out string option)
        {
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            option = (string)((object[])rtnObj)[0];
        }
    }
}
