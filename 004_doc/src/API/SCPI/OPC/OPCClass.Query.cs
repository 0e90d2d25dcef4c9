/*
 * Uses syntax 1 rather than 0, because index 0 carries Command on this class. The first returned
 * value is unboxed as int, so a value boxed as any other type throws InvalidCastException.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.OPC
{
    public partial class OPCClass
    {
        public virtual int QueryTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }
        
        public virtual void Query(out int opc)
        {
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(1, args);
            opc = (int)ret[0];
        }
        
    }
}
