/*
 * Sends syntax 0 with an empty argument list and ignores what Invoke returns. CommandTimeout reads
 * and writes the timeout of that same syntax.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.STATus.PRESet
{
    public partial class PRESetClass
    {
        public virtual int CommandTimeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Command()
        {
            object[] args = new object[0];
            _behavior.Invoke(0, args);
        }
        
    }
}
