/*
 * Uses syntax 1 with two string arguments: @string first, then macro_string. The order in args is
 * the order Invoke receives, so swapping the parameters swaps the values passed.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LanleTec.SCPI.DMC
{
    public partial class DMCClass
    {
        public virtual int Command2Timeout
        {
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; }
        }
        
        public virtual void Command2(string @string,  string macro_string)
        {
            object[] args = new object[]{@string, macro_string};
            _behavior.Invoke(1, args);
        }
    }
}
