/*
 * Models the MEASure:JITTer:TRENd SCPI node and the two nodes below it. The constructor resolves
 * this node's IBehavior and then builds an SMOothClass and a VERTicalClass from the same source,
 * so the whole subtree exists once this object does. The SMOoth and VERTical properties hand back
 * those same instances on every read. This node's own members use syntax 0 for the Command
 * overloads and CommandTimeout, and syntax 1 for Query and QueryTimeout.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd {
    public class TRENdClass {
        private IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.SMOothClass _SMOothField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.VERTicalClass _VERTicalField;
    
        internal TRENdClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:TRENd")).Resource;
            }
            catch (System.NullReferenceException) {
            }
            // The children are created outside the try block, so they are built even if this
            // node's own lookup threw, and each one resolves its own path independently.
            this._SMOothField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.SMOothClass(rh);
            this._VERTicalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.VERTicalClass(rh);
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

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.SMOoth.SMOothClass SMOoth {
            get {
                return this._SMOothField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
    
        /// <summary>
        /// Three overloads box a bool, an int or a string into the one parameter of syntax 0, and
        /// the behavior receives it unchanged.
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
                out System.Boolean trend) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // Unboxes the first result element; any type other than a boxed bool makes the cast
            // throw.
            trend = ((System.Boolean)(InvokeRet[0]));
        }
    }
}
