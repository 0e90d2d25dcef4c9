/*
 * Passes enable_value as the only argument to syntax 0, boxed as int. CommandTimeout controls
 * syntax 0 only; the query has its own timeout at index 1.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESE
{
    public partial class ESEClass
    {
        public virtual int CommandTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Command(int enable_value)
        {
            object[] args = new object[]{enable_value};
            _behavior.Invoke(0, args);
        }
    }
}
