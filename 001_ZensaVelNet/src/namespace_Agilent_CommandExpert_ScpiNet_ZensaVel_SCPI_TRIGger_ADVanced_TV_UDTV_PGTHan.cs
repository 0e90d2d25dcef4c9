/*
 * Exposes the SCPI node TRIGger:ADVanced:TV:UDTV:PGTHan through one behavior resolved in the
 * constructor. The three Command overloads all send a single input through syntax 0 and differ
 * only in how the value is packed. Query reads a double back through syntax 1, and CommandTimeout
 * and QueryTimeout map to the Timeout of those two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.TV.UDTV.PGTHan {
    
    public class PGTHanClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PGTHanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException during the lookup is caught, which leaves _behavior
                // null while construction still succeeds.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:TV:UDTV:PGTHan")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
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
        
        public virtual void Command(double lower_limit) {
            object[] inputs = new object[] {
                    lower_limit};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Command(double lower_limit, string lower_limitUnits) {
            // The value and the unit text are bundled into one UnitaryValue, so the behavior still
            // receives exactly one input. For example, Command(5, u) sends a single wrapped item
            // holding 5 and u, not two separate inputs.
            object[] inputs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(lower_limit, lower_limitUnits)};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Command(string lower_limit) {
            object[] inputs = new object[] {
                    lower_limit};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Query(out double lower_limit) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // This is an unboxing cast, so the first output must be a boxed double; otherwise it
            // throws InvalidCastException.
            lower_limit = ((double)(outputs[0]));
        }
    }
}
