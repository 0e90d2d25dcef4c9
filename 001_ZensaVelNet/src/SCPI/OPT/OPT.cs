using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPT
{
    ///<summary><para>This query reports the instrument options.</para><para>NOTE: Options are returned as comma separated values. 0 will be reported if no options are installed.</para></summary>
    public class OPTClass
    {
        private IBehavior _behavior;
        internal OPTClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*OPT")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *OPT?</value>
        public virtual int QueryTimeout { 
            // Only the query form exists, so syntax 0 is *OPT?.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// The reply is one comma-separated string, or "0" when no options are installed. It is
        /// returned unsplit, so "0" must not be read as an option name.
        /// </summary>
        public virtual void Query(out string opt) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(0, arguments);
            opt = (string)results[0];
        }
    }
}
