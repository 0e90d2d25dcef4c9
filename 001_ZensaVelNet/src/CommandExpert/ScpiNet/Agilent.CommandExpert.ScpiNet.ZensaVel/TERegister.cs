/*
 * Wraps the top-level SCPI node TERegister, which offers only a query, so its lone syntax is index
 * 0 for both QueryTimeout and Invoke. Query sends no arguments and unboxes the first result as an
 * int.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TERegister {
    public class TERegisterClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal TERegisterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TERegister")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Throws InvalidCastException unless the first result is a boxed int, and
        /// NullReferenceException if that element is null.
        /// </summary>
        public virtual void Query(out int status) {
            object[] oo = new object[] {};
            oo = this._behavior.Invoke(0, oo);
            status = ((int)(oo[0]));
        }
    }
}
