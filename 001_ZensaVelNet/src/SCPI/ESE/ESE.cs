using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ESE
{
    ///<summary><para>This command programs the Standard Event</para><para>Status Enable register</para><para>bits. The programming determines which events of the Standard</para><para>Event</para><para>Register (see*ESR?) set the ESB (Event</para><para>Summary Bit) of the Status Byte Register.</para></summary>
    public class ESEClass
    {
        private IBehavior _behavior;
        internal ESEClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*ESE")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *ESE</value>
        public virtual int CommandTimeout { 
            // Syntax 0 is the setting form *ESE and syntax 1 the query form *ESE?; the Invoke
            // indexes below follow the same order.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *ESE?</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        /// <summary>
        /// The mask is a bit pattern: 1 selects bit 0 only, and 5 selects bits 0 and 2.
        /// </summary>
        public virtual void Command(int mask) {
            object[] arguments = new object[] { mask };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The text form passes the mask through as written, without parsing it.
        /// </summary>
        public virtual void Command(string mask) {
            object[] arguments = new object[] { mask };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Query(out int mask) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(1, arguments);
            // The result is unboxed, so it must come back boxed as int; any other type throws
            // InvalidCastException.
            mask = (int)results[0];
        }
    }
}
