/*
 * Runs syntax 0 with an empty argument list and casts the first result to a string. A result of
 * another type throws InvalidCastException. QueryTimeout gets and sets the same syntax's timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.VERSion
{
    public partial class VERSionClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query(out string version)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            version = (string)ret[0];
        }
        
    }
}
