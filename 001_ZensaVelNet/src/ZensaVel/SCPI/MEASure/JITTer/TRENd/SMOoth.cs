/*
 * Represents the MEASure:JITTer:TRENd:SMOoth SCPI node as a setting plus its child POINts node.
 * The constructor resolves this node's IBehavior and then builds one POINtsClass from the same
 * source, which the POINts property returns on every read. The Command overloads and
 * CommandTimeout use syntax 0, and Query and QueryTimeout use syntax 1.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth {
    public class SMOothClass {
        private IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.POINts.POINtsClass _POINtsField;
    
        internal SMOothClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:TRENd:SMOoth")).Resource;
            }
            catch (System.NullReferenceException) {
            }
            // Built after the try block, so the child exists even when this node's lookup threw,
            // and it resolves its own longer path.
            this._POINtsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.POINts.POINtsClass(rh);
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

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.POINts.POINtsClass POINts {
            get {
                return this._POINtsField;
            }
        }
    
        /// <summary>
        /// The bool, int and string overloads each wrap their argument in a one-element array for
        /// syntax 0, differing only in the boxed type.
        /// </summary>
        public virtual void Command(bool boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(int boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Command(System.String boolean)  {
            object[] invokeParams = new object[] {
                boolean};
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.Boolean smooth) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // Reads the first returned element as a boxed bool; any other type makes the cast
            // throw.
            smooth = ((System.Boolean)(InvokeRet[0]));
        }
    }
}
