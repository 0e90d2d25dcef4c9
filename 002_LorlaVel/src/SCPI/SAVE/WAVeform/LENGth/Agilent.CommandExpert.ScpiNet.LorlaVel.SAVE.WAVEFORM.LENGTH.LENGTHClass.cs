/*
 * Wraps SAVE:WAVeform:LENGth, a behavior with a set syntax at index 0 and a query syntax at index
 * 1, and owns the child MAX wrapper. Both Command overloads call Invoke at index 0, one with an
 * int and one with a string, and Query reads an int back.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform.LENGth
{
    public class LENGthClass
    {
        private IBehavior _behavior;
        private MAX.MAXClass _MAXField;

        internal LENGthClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SAVE:WAVeform:LENGth")).Resource;
            }
            catch (NullReferenceException)
            {
            }
            // MAX is built after the try block, so it is created even when this node's lookup
            // failed and _behavior is null.
            _MAXField = new MAX.MAXClass(rh);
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

        public virtual MAX.MAXClass MAX
        {
            get { return _MAXField; }
        }

        public virtual void Command(int length)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { length });
        }

        public virtual void Command(string length)
        {
            object rtnObj = _behavior.Invoke(0, new object[] { length });
        }

        public virtual void Query(out int length)
        {
            // The reply must be an object array whose first item is a boxed int. An item of
            // another numeric type, such as a boxed long, makes the unboxing cast throw
            // InvalidCastException.
            object rtnObj = _behavior.Invoke(1, new object[0]);
            // the response is a list of length 1
            length = (int)((object[])rtnObj)[0];
        }
    }
}
