using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RST
{
    ///<summary><para>This command resets the instrument to the factory</para><para>default state. It does not affect the stored state files memory. Refer to the “Factory Defaults” discription for the default conditions. The reset state is equal to the factory preset state.</para><para>NOTE: After the *RST command is executed, it may take some time to complete the operation. Sending SCPI commands before the unit is ready can cause errors to be generated.Use *CAL? or SYST:ERR? With TIMEOUT to confirm that instrument is ready. In the case of *RST please send :SYST:PRES to reset the instrument.</para></summary>
    public class RSTClass
    {
        private IBehavior _behavior;
        internal RSTClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*RST")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *RST</value>
        public virtual int CommandTimeout { 
            // The reset leaves stored state files intact, so states saved with *SAV can still be
            // recalled afterwards.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// Returning from this call does not mean the reset is done. The summary advises confirming
        /// readiness with *CAL? or SYST:ERR? before sending further commands.
        /// </summary>
        public virtual void Command() {
            object[] arguments = new object[] { };
            _behavior.Invoke(0, arguments);
        }
    }
}
