/*
 * Invokes syntax 0 with no arguments and unboxes the first result as int, which throws
 * InvalidCastException for any other boxed type. QueryTimeout reads and writes the same syntax's
 * timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.ESR
{
    public partial class ESRClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query(out int esr)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            esr = (int)ret[0];
        }

    }
}
