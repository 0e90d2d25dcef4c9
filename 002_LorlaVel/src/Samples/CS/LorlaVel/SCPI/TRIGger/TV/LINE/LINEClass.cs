/*
 * Sets and reads the integer value of TRIGger:TV:LINE through one behavior fetched from the source
 * at construction. Command and CommandTimeout use syntax 0, and Query and QueryTimeout use syntax
 * 1.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.LINE {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class LINEClass {
        private IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, it is dropped and _behavior stays null, so
        /// each later member throws.
        /// </summary>
        internal LINEClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"TRIGger:TV:LINE")).Resource));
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

        public virtual void Command(int line_number) {
            object[] _params = new object[] {
                    line_number};
            // The int is boxed as the single element passed to syntax 0.
            _behavior.Invoke(0, _params);
        }

        public virtual void Query(out int line_number) {
            object[] _params = new object[0];
            object[] _result = _behavior.Invoke(1, _params);
            // The unboxing requires a boxed int. A boxed long or double in element 0 throws
            // InvalidCastException.
            line_number = ((int)(_result[0]));
        }
    }
}
