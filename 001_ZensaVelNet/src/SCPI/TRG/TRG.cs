/*
 * Sends the *TRG command through a behavior looked up once in the constructor. Both the timeout
 * property and Command use that behavior's only syntax, at index 0.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRG
{
    ///<summary>Use this command to trigger a sweep.</summary>
    public class TRGClass
    {
        private IBehavior _behavior;
        internal TRGClass(ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the exception is swallowed and
                // _behavior stays null. The object is still built, but every later member then
                // throws NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*TRG")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *TRG</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        public virtual void Command() {
            object[] arguments = new object[] { };
            _behavior.Invoke(0, arguments);
        }
    }
}
