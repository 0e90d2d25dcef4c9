/*
 * Sets and reads the TRIGger:SHOLd:TIME:HOLD value as a double, given either bare or with a unit
 * string. The behavior is resolved once from the source. Both Command overloads and CommandTimeout
 * use syntax 0, and Query and QueryTimeout use syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.TIME.HOLD {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class HOLDClass {
        private IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, _behavior stays null and each member later
        /// throws NullReferenceException.
        /// </summary>
        internal HOLDClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"TRIGger:SHOLd:TIME:HOLD")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(double time) {
            object[] _params = new object[] {
                    time};
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// The value and the unit are packed into one UnitaryValue, so syntax 0 still receives a
        /// single element. For example, time 2.5 and a unit string become one array entry, not two.
        /// </summary>
        public virtual void Command(double time, string timeUnits) {
            object[] _params = new object[] {
                    new UnitaryValue(time, timeUnits)};
            _behavior.Invoke(0, _params);
        }

        public virtual void Query(out double time) {
            object[] _params = new object[0];
            object[] _result = _behavior.Invoke(1, _params);
            // The unboxing succeeds only for a boxed double. A boxed int or float in element 0
            // throws InvalidCastException.
            time = ((double)(_result[0]));
        }
    }
}
