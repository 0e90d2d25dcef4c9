using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.LENGth.MAX
{
    /// <summary>
    /// All three Command overloads share syntax 0 and differ only in the CLR type handed to the
    /// behavior. The query returns a bool.
    /// </summary>
    public class MAXClass
    {
        private IBehavior _behavior;

        internal MAXClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WAVeform:LENGth:MAX")).Resource;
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
        /// SCPI Command: :SAVE:WAVeform:LENGth:MAX
        /// </summary>
        /// <param name="setting">OFF , <bool> , ON </param>
        public virtual void Command(bool setting)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { setting });
        }
        /// <summary>
        /// SCPI Command: :SAVE:WAVeform:LENGth:MAX
        /// </summary>
        /// <param name="setting">OFF , <NR1> , ON </param>
        public virtual void Command(int setting)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { setting });
        }
        /// <summary>
        /// SCPI Command: :SAVE:WAVeform:LENGth:MAX
        /// </summary>
        /// <param name="setting">OFF , MAXimum , ON </param>
        public virtual void Command(string setting)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { setting });
        }
        /// <summary>
        /// SCPI Query: :SAVE:WAVeform:LENGth:MAX?
        /// </summary>
        /// <returns>setting: <bool>
        /// </returns>
        public virtual void Query(out bool setting)
        {
            // The item is unboxed directly to bool, so a numeric 0 or 1 in the response would
            // throw InvalidCastException.
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            setting = (bool)((object[])rtnObj)[0];
        }
    }
}
