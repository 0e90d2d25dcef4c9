/*
 * Wraps the MEASure:CLOCk:METHod:ALIGn node of the instrument's SCPI tree. The constructor looks
 * up the behavior once, Command sends a string through syntax 0, and Query reads a string back
 * through syntax 1. The two timeout properties reach those same two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.METHod.ALIGn {
    public class ALIGnClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal ALIGnClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the exception is swallowed and
                // _behavior stays null, so every later member throws when used.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:METHod:ALIGn")).Resource));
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
        /// <summary>Specifies how to align the clock.</summary>
        public virtual void Command(string align) {
            object[] inArgs = new object[] {
                    align};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out string align) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // This is a direct string cast, so a null reply stays null and a non-string reply
            // throws InvalidCastException.
            align = ((string)(outArgs[0]));
        }
    }
}
