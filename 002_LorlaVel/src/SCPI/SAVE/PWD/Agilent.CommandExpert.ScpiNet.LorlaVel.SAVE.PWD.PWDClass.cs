/*
 * Wraps the SAVE:PWD node as a behavior whose syntax 0 sets a path and syntax 1 reads it back.
 * Command and Query call Invoke with indexes 0 and 1. CommandTimeout and QueryTimeout act on the
 * descriptions at those same indexes, so the pairing must be kept.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.PWD
{
    public class PWDClass
    {
        private IBehavior _behavior;

        internal PWDClass(ISource rh)
        {
            try
            {
                // A NullReferenceException during lookup leaves _behavior null, and every member
                // below then throws when it is used.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:PWD")).Resource;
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
        /// SCPI Command: :SAVE:PWD
        /// </summary>
        /// <param name="path_name">= <quoted string> </param>
        public virtual void Command(string path_name)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { path_name });
        }
        /// <summary>
        /// SCPI Query: :SAVE:PWD?
        /// </summary>
        /// <returns>path_name: &lt;quoted string&gt;
        /// </returns>
        public virtual void Query(out string path_name)
        {
            // The query sends no arguments. The result must be an object array whose first item is
            // a string, or the casts below throw InvalidCastException.
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            path_name = (string)((object[])rtnObj)[0];
        }
    }
}
