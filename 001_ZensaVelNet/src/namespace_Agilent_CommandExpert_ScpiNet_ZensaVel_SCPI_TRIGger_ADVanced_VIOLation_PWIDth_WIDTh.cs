/*
 * Exposes the SCPI node TRIGger:ADVanced:VIOLation:PWIDth:WIDTh through a behavior resolved once
 * at construction. The three Command overloads each send exactly one input through syntax 0: a
 * bare double, a double wrapped with unit text, or raw text. Query reads a double back through
 * syntax 1, and the two timeout properties map onto those syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.PWIDth.WIDTh {
    
    public class WIDThClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal WIDThClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed, so _behavior can be null
                // after construction.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:PWIDth:WIDTh")).Resource));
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
        
        public virtual void Command(double width) {
            object[] inputs = new object[] {
                    width};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Command(double width, string widthUnits) {
            object[] inputs = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(width, widthUnits)};
            // Width and unit text become one UnitaryValue, so the input array still has exactly
            // one element. For example, Command(2.5, u) sends a single item carrying 2.5 and u.
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Command(string width) {
            object[] inputs = new object[] {
                    width};
            this._behavior.Invoke(0, inputs);
        }
        
        public virtual void Query(out double width) {
            object[] inputs = new object[0];
            object[] outputs = this._behavior.Invoke(1, inputs);
            // This is an unboxing cast, so the first output must be a boxed double or
            // InvalidCastException is thrown.
            width = ((double)(outputs[0]));
        }
    }
}
