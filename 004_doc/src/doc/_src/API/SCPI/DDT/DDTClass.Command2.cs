/*
 * Wraps the whole string array as one argument, not spread into several elements, and sends it
 * through syntax 1. Command2Timeout reads and writes that syntax's timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT
{
    public partial class DDTClass
    {
        public virtual int Command2Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }

        public virtual void Command2( string[] block_data)
        {
            object[] args = new object[]{block_data};
            _behavior.Invoke(1, args);
        }
    }
}
