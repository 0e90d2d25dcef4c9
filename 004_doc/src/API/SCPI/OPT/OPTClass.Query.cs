/*
 * Invokes syntax 0 with no arguments and returns its first result as a string. QueryTimeout
 * changes the timeout of the very syntax this call uses.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPT
{
    public partial class OPTClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query(out string opt)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            opt = (string)ret[0];
        }
        
    }
}
