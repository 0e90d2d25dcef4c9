/*
 * Wraps SAVE:WAVeform:STARt, which has one syntax, so both Command overloads and CommandTimeout
 * use index 0 and no query is offered.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.STARt
{
    public class STARtClass
    {
        private IBehavior _behavior;

        internal STARtClass(ISource rh)
        {
            try
            {
                // Any NullReferenceException from the lookup is dropped and _behavior stays null.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WAVeform:STARt")).Resource;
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

        public virtual void Command(string file_name)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { file_name });
        }

        /// <summary>
        /// Reached by Command() with no argument or with a non-string value, since Command(null)
        /// prefers the string overload. DBNull.Value is mapped to null before Invoke.
        /// </summary>
        public virtual void Command(object file_name = null)
        {
            object value = file_name;
            if (file_name == System.DBNull.Value)
                value = null;
            object rtnObj = _behavior.Invoke(0, new object[] { value });
        }
    }
}
