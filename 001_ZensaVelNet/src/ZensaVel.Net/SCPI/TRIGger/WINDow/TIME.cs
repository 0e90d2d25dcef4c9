/*
 * Sets and reads the time value of TRIGger:WINDow:TIME through a behavior looked up once in the
 * constructor. All three Command forms run syntax 0 with exactly one argument: a bare double, a
 * double and unit string wrapped in one UnitaryValue, or a string. Query runs syntax 1 and returns
 * the first result unboxed as a double.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.WINDow.TIME {
    using Keysight.CommandExpert.DataModel;
    
    
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A failed lookup is swallowed and leaves _behavior null, so every later member throws
        /// NullReferenceException.
        /// </summary>
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:WINDow:TIME")).Resource));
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
        
        public virtual void Command(double time) {
            object[] parameters = new object[] {
                    time};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Wrapping the value and unit in one UnitaryValue keeps the array at one element. For
        /// example, (10, units) sends a single UnitaryValue(10, units).
        /// </summary>
        public virtual void Command(double time, string timeUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(time, timeUnits)};
            _behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Text is passed as a string without being parsed here.
        /// </summary>
        public virtual void Command(string time) {
            object[] parameters = new object[] {
                    time};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double time) {
            object[] parameters = new object[0];
            object[] returns = _behavior.Invoke(1, parameters);
            // Unboxing needs a boxed double; any other boxed type throws InvalidCastException.
            time = ((double)(returns[0]));
        }
    }
}
