/*
 * Groups the MEASure:JITTer:TRENd:VERTical SCPI node with its OFFSet and RANGe children. The
 * constructor resolves this node's IBehavior, then builds one OFFSetClass and one RANGeClass from
 * the same source, and the matching properties return those instances on every read. The node's
 * own string mode goes out through Command on syntax 0 and comes back through Query on syntax 1.
 * Each has its own timeout on the same syntax index.
 */
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical {
    public class VERTicalClass {
        private IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.OFFSet.OFFSetClass _OFFSetField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.RANGe.RANGeClass _RANGeField;
    
        internal VERTicalClass(ISource rh) {
            try {
                this._behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("MEASure:JITTer:TRENd:VERTical")).Resource;
            }
            catch (System.NullReferenceException) {
            }
            // The children are created after the try block, so they exist even if this node's own
            // lookup threw.
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.OFFSet.OFFSetClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.RANGe.RANGeClass(rh);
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

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.JITTer.TRENd.VERTical.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
    
        public virtual void Command(System.String verticalMode)  {
            object[] invokeParams = new object[] {
                verticalMode};
            // The mode string is sent as the only parameter, with no validation here.
            this._behavior.Invoke(0, invokeParams);
        }
    
        public virtual void Query(
                out System.String verticalMode) {
            object[] invokeParams = new object[] {};
            object[] InvokeRet = this._behavior.Invoke(1, invokeParams);
            // The first result element is cast to string; any other runtime type throws
            // InvalidCastException.
            verticalMode = ((System.String)(InvokeRet[0]));
        }
    }
}
