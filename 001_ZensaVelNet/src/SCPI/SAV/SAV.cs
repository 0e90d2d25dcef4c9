using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SAV
{
    ///<summary>Use the command to save the present state of the 22XX in internal storage.The present state is saved in the state file C:\Program Files\Agilent\FiberTestLink Files\State Files\State00X.scpi.</summary>
    public class SAVClass
    {
        private IBehavior _behavior;
        internal SAVClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*SAV")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *SAV</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// The register number selects which state file is written; the same number given to *RCL
        /// restores it.
        /// </summary>
        public virtual void Command(int register) {
            object[] arguments = new object[] { register };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The text form passes the register through unchanged, for callers that do not hold it as
        /// int.
        /// </summary>
        public virtual void Command(string register) {
            object[] arguments = new object[] { register };
            _behavior.Invoke(0, arguments);
        }
    }
}
