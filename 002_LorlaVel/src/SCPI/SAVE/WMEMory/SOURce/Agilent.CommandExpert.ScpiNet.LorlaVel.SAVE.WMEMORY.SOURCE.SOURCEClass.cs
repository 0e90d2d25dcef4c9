/*
 * Wraps SAVE:WMEMory:SOURce as a behavior whose syntax 0 selects the source and syntax 1 reports
 * it. Command hands the string to Invoke at index 0 without checking it. Query invokes index 1
 * with no arguments and reads the first reply item as a string.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WMEMory.SOURce
{
    public class SOURceClass
    {
        private IBehavior _behavior;

        internal SOURceClass(ISource rh)
        {
            try
            {
                // If this lookup throws NullReferenceException, the exception is caught and
                // _behavior keeps its default null, so later calls fail when it is used.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WMEMory:SOURce")).Resource;
            }
            catch (NullReferenceException)
            {
            }
        }

        public virtual int CommandTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        /// <summary>
        /// SCPI Command: :SAVE:WMEMory:SOURce
        /// </summary>
        /// <param name="source">ALL , WMEMory< n > </param>
        public virtual void Command(string source)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { source });
        }
        /// <summary>
        /// SCPI Query: :SAVE:WMEMory:SOURce?
        /// </summary>
        /// <returns>source: ALL
        /// </returns>
        public virtual void Query(out string source)
        {
            // A reply that is not an object array, or whose first item is not a string, makes the
            // casts below throw.
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            source = (string)((object[])rtnObj)[0];
        }
    }
}
