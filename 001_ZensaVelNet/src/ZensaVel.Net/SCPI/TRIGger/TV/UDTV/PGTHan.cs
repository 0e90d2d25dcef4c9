/*
 * Sets and reads the lower_limit value of TRIGger:TV:UDTV:PGTHan through a behavior looked up once
 * from the source. The three Command forms all run syntax 0 with one argument: a plain double, a
 * double and unit string wrapped together in a UnitaryValue, or a string. Query runs syntax 1 with
 * no arguments and casts the first returned item to double. The timeout properties edit the syntax
 * descriptions behind these two calls.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.TV.UDTV.PGTHan {
    using Keysight.CommandExpert.DataModel;
    
    
    public class PGTHanClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so the first member used throws
        /// NullReferenceException.
        /// </summary>
        internal PGTHanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:TV:UDTV:PGTHan")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double lower_limit) {
            object[] parameters = new object[] {
                    lower_limit};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The value and its unit are combined into a single UnitaryValue, so the parameter array
        /// has one element. For example, (0.5, units) becomes one UnitaryValue(0.5, units).
        /// </summary>
        public virtual void Command(double lower_limit, string lower_limitUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(lower_limit, lower_limitUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string lower_limit) {
            object[] parameters = new object[] {
                    lower_limit};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double lower_limit) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // The cast needs a boxed double exactly; any other boxed numeric type throws
            // InvalidCastException.
            lower_limit = ((double)(returns[0]));
        }
    }
}
