using System;
using System.Collections.Generic;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.STB
{
    ///<summary><para>This command reads the *summary* bits, and the Master Status Summary bit of the Status Byte register. The individual bits are defined in the “Status Register” section earlier in this chapter.</para><para>NOTE: The Output Queue Summary and Event Summary bits are latch bit and this multiple access does not clear them.</para></summary>
    public class STBClass
    {
        private IBehavior _behavior;
        internal STBClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*STB")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *STB?</value>
        public virtual int QueryTimeout { 
            // Only the query form exists, so syntax 0 is *STB?.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// Reading does not clear the latched summary bits, so repeated calls can return the same
        /// value until *CLS clears the status byte.
        /// </summary>
        public virtual void Query(out int value) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(0, arguments);
            // The unboxing needs an int result; any other boxed type throws InvalidCastException.
            value = (int)results[0];
        }
    }
}
