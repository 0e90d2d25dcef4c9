/*
 * Sends the string and the string array as two separate arguments, in that order, through syntax
 * 0. Command1Timeout exposes the timeout of syntax 0.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC
{
    public partial class DMCClass
    {
        public virtual int Command1Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual void Command1(string @string,  string[] block_data)
        {
            object[] args = new object[]{@string, block_data};
            _behavior.Invoke(0, args);
        }
    }
}
