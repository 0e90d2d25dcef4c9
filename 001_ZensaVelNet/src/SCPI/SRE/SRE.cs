using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SRE
{
    ///<summary><para>This command programs the bits in the</para><para>Service Request Enable register. The</para><para>programming determines which bits from the</para><para>Status Byte register are summed to set the Master Status summary bit and the Request for</para><para>Service (RSQ) summary bit.</para></summary>
    public class SREClass
    {
        private IBehavior _behavior;
        internal SREClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*SRE")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *SRE</value>
        public virtual int CommandTimeout { 
            // Syntax 0 is *SRE and syntax 1 *SRE?, matching Invoke indexes 0 and 1 below.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *SRE?</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        /// <summary>
        /// Each set bit lets that Status Byte bit raise a service request. For example, 32 enables
        /// only bit 5, the Event Summary Bit fed through the *ESE mask.
        /// </summary>
        public virtual void Command(int mask) {
            object[] arguments = new object[] { mask };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The text form is sent as written.
        /// </summary>
        public virtual void Command(string mask) {
            object[] arguments = new object[] { mask };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Query(out int mask) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(1, arguments);
            // The mask must come back boxed as int, or the unboxing throws InvalidCastException.
            mask = (int)results[0];
        }
    }
}
