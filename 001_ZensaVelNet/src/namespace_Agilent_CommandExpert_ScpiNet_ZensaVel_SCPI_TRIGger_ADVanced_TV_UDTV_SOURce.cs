/*
 * Binds the SCPI node TRIGger:ADVanced:TV:UDTV:SOURce to one behavior obtained when the object is
 * built. Command forwards its text as the sole input of syntax 0, and Query invokes syntax 1 with
 * an empty input array and hands back the first output as a string. CommandTimeout and
 * QueryTimeout read and write the Timeout of those same syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.SOURce {
    
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from GetNode or Resource is caught here, so the object
                // exists even when _behavior could not be set.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:TV:UDTV:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that Command invokes, so this timeout governs the set
                // path; QueryTimeout uses index 1 to match Query.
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
        
        public virtual void Command(string source) {
            object[] inputs = new object[] {
                    source};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Query(out string source) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            source = ((string)(outputs[0]));
        }
    }
}
