/*
 * Runs syntax 1 with no arguments and unboxes the first result as int. A value of any other boxed
 * type throws InvalidCastException. QueryTimeout targets syntax 1 too.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.QUEStionable.ENABle
{
    public partial class ENABleClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Query(out int enable_value)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            enable_value = (int)ret[0];
        }

    }
}
