/*
 * Puts the caller's string into a one-element argument array and runs syntax 0. A null string is
 * passed along unchanged. Command1Timeout is the timeout of syntax 0.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DDT
{
    public partial class DDTClass
    {
        public virtual int Command1Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }
        
        public virtual void Command1( string @string)
        {
            object[] args = new object[]{@string};
            _behavior.Invoke(0, args);
        }
    }
}
