/*
 * Wraps SYSTem:LOCK as a single-value command and an integer query. Each of the three Command
 * overloads boxes its bool, int or string into a one-element array for syntax 0. Query sends
 * nothing to syntax 1 and unboxes the first returned element as an int. Both timeout properties
 * use those two indexes on the behavior resolved once by the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.LOCK {
    public class LOCKClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal LOCKClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:LOCK")).Resource));
            }
            catch (System.NullReferenceException) {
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

        /// <summary>
        /// Each overload differs only in the boxed type of the one value. Command(true) sends
        /// {true}, and Command(1) sends {1}.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] oo = new object[] {boolean};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(int boolean) {
            object[] oo = new object[] {boolean};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(string boolean) {
            object[] oo = new object[] {boolean};
            this._behavior.Invoke(0, oo);
        }

        /// <summary>
        /// The cast is an unboxing, so it needs an int exactly. A null or differently typed first
        /// result throws.
        /// </summary>
        public virtual void Query(out int state) {
            object[] oo = new object[] {};
            oo = this._behavior.Invoke(1, oo);
            state = ((int)(oo[0]));
        }
    }
}
