/*
 * Runs syntax 0 with no arguments and splits the result into two values. Element 0 is unboxed as
 * an int error number and element 1 is cast to the error text. A result with fewer than two
 * elements throws IndexOutOfRangeException.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor
{
    public partial class ERRorClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query(out int errorNumber, out string ErrorText)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            errorNumber = (int)ret[0];
            ErrorText = (string)ret[1];
        }
        
    }
}
