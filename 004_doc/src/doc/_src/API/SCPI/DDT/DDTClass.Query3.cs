/*
 * Runs syntax 2 with no arguments and casts the first result to a byte array. Query3Timeout uses
 * the same index, so the three DDT members map to syntaxes 0, 1 and 2.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT
{
    public partial class DDTClass
    {
        public virtual int Query3Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[2]).Timeout = value; }
        }
        
        public virtual void Query3(out byte[] ddt)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(2, args);
            ddt = (byte[])ret[0];
        }

    }
}
