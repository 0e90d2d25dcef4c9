using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PSC
{
    ///<summary><para>This command enables or disables the following functions at power ON: * Clearing of the status byte enable register P*SC</para><para>*</para><para>Clearing of the standard event enable register</para><para>Both registers are store non-volatile.The factory default is OFF.</para></summary>
    public class PSCClass
    {
        private IBehavior _behavior;
        internal PSCClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*PSC")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *PSC</value>
        public virtual int CommandTimeout { 
            // Syntax 0 sets the power-on clear flag and syntax 1 reads it back, matching the
            // Invoke indexes below.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *PSC?</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        /// <summary>
        /// The three overloads carry the same setting as bool, int or text. Each value is boxed as
        /// given and sent through syntax 0 without conversion.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] arguments = new object[] { boolean };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(int boolean) {
            object[] arguments = new object[] { boolean };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(string boolean) {
            object[] arguments = new object[] { boolean };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The flag is read as int, not bool, so a reply boxed as any other type throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(out int psc) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(1, arguments);
            psc = (int)results[0];
        }
    }
}
