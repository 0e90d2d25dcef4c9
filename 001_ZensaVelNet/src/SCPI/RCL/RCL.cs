using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RCL
{
    ///<summary>Use this command to recall the state of the function 22XX from internal storage.</summary>
    public class RCLClass
    {
        private IBehavior _behavior;
        internal RCLClass(ISource rh) {
            try {
                // The path is "*RCL"; the overloads below differ only in how the register is
                // boxed.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*RCL")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *RCL</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// The register number picks which saved state is recalled, so it should match a number
        /// written earlier through *SAV.
        /// </summary>
        public virtual void Command(int register) {
            object[] arguments = new object[] { register };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The text form sends the register as written.
        /// </summary>
        public virtual void Command(string register) {
            object[] arguments = new object[] { register };
            _behavior.Invoke(0, arguments);
        }
    }
}
