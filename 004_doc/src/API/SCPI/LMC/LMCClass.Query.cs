/*
 * Runs the node's first syntax with an empty argument list and casts the first returned value to a
 * string array. QueryTimeout reads and writes the timeout of that same syntax, at index 0.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.LMC
{
    public partial class LMCClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query( out string[] lmc)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            lmc = (string[])ret[0];
        }
        
    }
}
