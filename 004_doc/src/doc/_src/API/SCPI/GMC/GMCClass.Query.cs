/*
 * Sends label as the only argument to syntax 0 and casts the first returned value to a byte array.
 * QueryTimeout is the timeout of that same syntax.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.GMC
{
    public partial class GMCClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query( string label, out byte[] gmc)
        {
            object[] args = new object[]{label};
            object[] ret = _behavior.Invoke(0, args);
            gmc = (byte[])ret[0];
        }
        
    }
}
