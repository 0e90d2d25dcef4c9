/*
 * Boxes the integer into a one-element argument array and runs syntax 0. CommandTimeout is that
 * syntax's timeout, which is separate from the query's timeout at index 1.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.EMC
{
    public partial class EMCClass
    {
        public virtual int CommandTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Command(int integer)
        {
            object[] args = new object[]{integer};
            _behavior.Invoke(0, args);
        }

    }
}
