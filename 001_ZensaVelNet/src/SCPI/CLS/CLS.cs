using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CLS
{
    ///<summary><para>This command clears the following: * Status byte register</para><para>*</para><para>Error queue * Standard</para><para>event</para><para>register</para></summary>
    public class CLSClass
    {
        private IBehavior _behavior;
        /// <summary>
        /// The node is found once by its path "*CLS"; every member below reaches the instrument
        /// through the behavior resolved here.
        /// </summary>
        internal CLSClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*CLS")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *CLS</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// *CLS takes no parameters, so syntax 0 receives an empty argument array rather than null.
        /// </summary>
        public virtual void Command() {
            object[] arguments = new object[] { };
            _behavior.Invoke(0, arguments);
        }
    }
}
