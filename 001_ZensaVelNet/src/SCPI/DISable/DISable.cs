using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISable
{
    ///<summary><para>This command disables the user entry resources (panel,</para><para>GPIB) for setting the</para><para>function 22XX.Use :SYSTem:DISable? to</para><para>check the current</para><para>focus status.</para></summary>
    public class DISableClass
    {
        private IBehavior _behavior;
        internal DISableClass(ISource rh) {
            try {
                // Unlike the starred common commands, this path has no leading asterisk and must
                // match the hierarchy entry exactly.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("DISable")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : DISable</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// The text goes to syntax 0 unchanged; nothing here checks or trims it.
        /// </summary>
        public virtual void Command(string @string) {
            object[] arguments = new object[] { @string };
            _behavior.Invoke(0, arguments);
        }
    }
}
