/*
 * Has the same two-value shape as the SYSTem:ERRor query, but element 0 is unboxed as double
 * rather than int. A boxed int result would therefore throw InvalidCastException here. A result
 * with fewer than two elements throws IndexOutOfRangeException.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.SYSTem.ERRor.NEXT
{
    public partial class NEXTClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Query(out double errorNumber, out string errorText)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
            errorNumber = (double)ret[0];
            errorText = (string)ret[1];
        }

    }
}
