using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPC
{
    ///<summary><para>This command allows the programmer to execute more commands after each test is finished if the test can be executed continuously.If you want to know the time when a command execution is finished, execute *OPC</para><para>after the command.In this case, 1 is returned</para><para>returned to bit0 of the standard event register when the test is finished.So, by checking bit0 of the standard event register or by detecting an interruption from the instrument, you can detect the time when the test is finished.</para><para>The test procedure is as follows.</para><para>(1)Declare a Standard Event interruption and create an interrupt handler.For details on the declaration and creation procedures, see the National Instruments</para><para>VISA help, such as viInstallHandler function.</para><para>(2)*ESR?</para><para>checks the standard event register and clears the register.</para><para>(3)Execute *CLS</para><para>to clear the standard event register.</para><para>(4)*ESE</para><para>sets 1 to bit0 of the mask register, and executes *SRE, which sets the standard event request</para><para>register.</para><para>(5)SENS1:SWE:MODE</para><para>GRO;:SENS1:SWE:GRO:COUN</para><para>1;:TRIG:SOUR MAN;:ABOR;:INIT;:*OPC</para><para>is executed to program the test.The interrupt handler declared in Step 1 is called when the test is finished.In the interrupt handler, delete all the declared handlers, read the standard event register, and save the measurement data.</para></summary>
    public class OPCClass
    {
        private IBehavior _behavior;
        internal OPCClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*OPC")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *OPC</value>
        public virtual int CommandTimeout { 
            // Syntax 0 is *OPC, which only sets a register bit; syntax 1 is *OPC?, which returns a
            // reply.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *OPC?</value>
        public virtual int QueryTimeout { 
            // *OPC? replies only after pending operations finish, so this timeout must cover the
            // longest operation queued before it.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        /// <summary>
        /// This form sends no reply. Completion shows as bit 0 of the standard event register, read
        /// through *ESR? or a service request once *ESE and *SRE enable it.
        /// </summary>
        public virtual void Command() {
            object[] arguments = new object[] { };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Query(out string opc) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(1, arguments);
            // The reply is kept as raw text and not parsed into a number.
            opc = (string)results[0];
        }
    }
}
