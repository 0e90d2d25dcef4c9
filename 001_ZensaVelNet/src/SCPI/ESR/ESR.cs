using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESR
{
    ///<summary><para>This query returns the value of the</para><para>Event Register of the Standard Event Status</para><para>group. The Event Register is a read-only</para><para>register,</para><para>which stores ALL of the standard events. Reading the Event Register clears it.</para></summary>
    public class ESRClass
    {
        private IBehavior _behavior;
        internal ESRClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*ESR")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *ESR?</value>
        public virtual int QueryTimeout { 
            // The query form *ESR? is the only syntax, so index 0 serves both the timeout and
            // Invoke.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// Reading the register clears it, so each call consumes the events. Keep the value if it
        /// is needed more than once.
        /// </summary>
        public virtual void Query(out int status) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(0, arguments);
            status = (int)results[0];
        }
    }
}
