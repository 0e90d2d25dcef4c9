/*
 * Wraps SYSTem:TIME as a three-part command and a string query. The eight Command overloads cover
 * each choice of int or string for hour, minute and second. They only box the three values in that
 * order and invoke syntax 0, with no range check or conversion. Query invokes syntax 1 and returns
 * the first result as a string, and the timeout properties adjust those same two syntaxes on the
 * behavior resolved at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.TIME {
    public class TIMEClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:TIME")).Resource));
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
        /// Example: Command(14, 5, 0) sends {14, 5, 0}. Values such as 25 or -1 are forwarded
        /// unchanged because nothing here checks ranges.
        /// </summary>
        public virtual void Command(int hour, int minute, int second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// A string lets the caller pass text in any single position. Command(14, 5, "x") picks
        /// this overload and sends {14, 5, "x"}.
        /// </summary>
        public virtual void Command(int hour, int minute, string second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(int hour, string minute, int second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(int hour, string minute, string second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// With a string hour and int minute and second, the array is {hour, minute, second} with
        /// mixed element types, and order alone tells the parts apart.
        /// </summary>
        public virtual void Command(string hour, int minute, int second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(string hour, int minute, string second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        public virtual void Command(string hour, string minute, int second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// When all three arguments are string literals, this overload is the one chosen, and the
        /// text is sent exactly as given.
        /// </summary>
        public virtual void Command(string hour, string minute, string second) {
            object[] oo = new object[] {hour, minute, second};
            this._behavior.Invoke(0, oo);
        }

        /// <summary>
        /// Sends an empty argument array. The first returned element must be a string or null,
        /// otherwise the cast throws InvalidCastException.
        /// </summary>
        public virtual void Query(out string time) {
            object[] oo = new object[] {};
            oo = this._behavior.Invoke(1, oo);
            time = ((string)(oo[0]));
        }
    }
}
