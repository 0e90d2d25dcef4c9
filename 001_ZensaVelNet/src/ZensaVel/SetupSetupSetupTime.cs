/*
 * Wraps the SETup:SETup:TIME node under the violation trigger tree. Each Command sends one time
 * argument through syntax 0, as a double, a UnitaryValue or text. Query invokes syntax 1 with an
 * empty array and unboxes a double from the first result element.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.TIME {
    using System;





    public class TIMEClass {

        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The catch covers a null rh or node only. An InvalidCastException for a Resource
                // that is not an IBehavior still escapes the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SETup:TIME")).Resource));

            }
            catch (System.NullReferenceException ) {    
            }
        }
        
        /// <summary>
        /// Index 0 is the syntax used by every Command overload below.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Boxes the time as the sole argument, with no unit.
        /// </summary>
        public virtual void Command(double time) {
            object[] args = new object[] {
                time};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// (4.5, "ns") gives args {UnitaryValue(4.5, "ns")}, one element holding both number and
        /// unit.
        /// </summary>
        public virtual void Command(double time, string timeUnits) {
            object[] args = new object[] {
                new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits)};
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Forwards the caller's text untouched.
        /// </summary>
        public virtual void Command(string time) {
            object[] args = new object[] {
                time};
            this._behavior.Invoke(0, args);
        }
        
        public virtual void Query(out double time) {
            object[] args = new object[] {
                };
            object[] result = this._behavior.Invoke(1, args);
            // Unboxing fails with InvalidCastException for any type other than double, and with
            // NullReferenceException for null.
            time = ((double)(result[0]));
        }
    }
}
