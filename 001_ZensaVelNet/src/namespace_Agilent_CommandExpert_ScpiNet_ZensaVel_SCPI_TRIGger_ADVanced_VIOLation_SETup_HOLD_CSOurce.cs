/*
 * Represents TRIGger:ADVanced:VIOLation:SETup:HOLD:CSOurce, which is both a leaf with its own SCPI
 * behavior and the parent of the EDGE and LEVel nodes. The constructor resolves the behavior first
 * and then builds both children from the same source. Command and Query drive syntaxes 0 and 1 of
 * that behavior, the timeout properties adjust those syntaxes, and EDGE and LEVel return the
 * stored child instances.
 */
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.CSOurce.EDGE;
using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.CSOurce.LEVel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.HOLD.CSOurce {
    
    public class CSOurceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private EDGEClass _EDGEField;

        private LEVelClass _LEVelField;

        internal CSOurceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during this lookup is caught, so _behavior may remain
                // null while construction continues.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:HOLD:CSOurce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // These lines sit outside the try, so the children are created even when the lookup
            // above failed. Each child resolves its own node independently.
            this._EDGEField = new EDGEClass(rh);
            this._LEVelField = new LEVelClass(rh);
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }
        
        public virtual LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }
        
        public virtual void Command(string csource) {
            object[] inputs = new object[] {
                    csource};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Query(out string csource) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // This is a reference cast: a null first output yields null, and a non-string output
            // throws InvalidCastException.
            csource = ((string)(outputs[0]));
        }
    }
}
