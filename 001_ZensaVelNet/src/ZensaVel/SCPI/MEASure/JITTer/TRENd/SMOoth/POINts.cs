/*
 * Sets and reads the point count of the MEASure:JITTer:TRENd:SMOoth:POINts SCPI node through one
 * IBehavior resolved in the constructor. Command and CommandTimeout use syntax 0, and Query and
 * QueryTimeout use syntax 1. The timeout setters change the shared syntax description, so a new
 * value applies to every later call.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.POINts {
    public class POINtsClass {
        private IBehavior _behavior;
    
        internal POINtsClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:TRENd:SMOoth:POINts")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
    
        public virtual int CommandTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
    
        public virtual int QueryTimeout {
            get {
                
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
    
        public virtual void Command(int points)  {
            object[] invokeParams = new object[] {
                points};
            this._behavior.Invoke(0, invokeParams);
        }
    
        /// <summary>
        /// The string overload sends its text unparsed as the single parameter, so no range or
        /// format check happens here; the int overload likewise passes the number as is.
        /// </summary>
        public virtual void Command(System.String points)  {
            object[] invokeParams = new object[] {
                points};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.Int32 value) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // The first returned element must be a boxed Int32; a boxed long or double there would
            // make the unboxing throw.
            value = ((System.Int32)(InvokeRet[0]));
        }
    }
}
