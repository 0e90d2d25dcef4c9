/*
 * Wraps SYSTem:PRESet, which has only a command, so index 0 carries both the timeout and the
 * invocation. A string argument goes straight through. The object overload, also chosen when no
 * argument is given, maps DBNull.Value to null.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SYSTem.PRESet {
    public class PRESetClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal PRESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior =
                    ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)
                        (rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SYSTem:PRESet")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        /// <summary>
        /// Index 0 is the only syntax used. There is no query and so no QueryTimeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual void Command(string preset) {
            object[] oo = new object[] {preset};
            this._behavior.Invoke(0, oo);
        }
        
        /// <summary>
        /// Command() with no argument resolves here and sends {null}, the same as
        /// Command(DBNull.Value).
        /// </summary>
        public virtual void Command(object preset = null) {
            object oPreset;
            if ((preset == System.DBNull.Value)) {
                oPreset = null;
            }
            else {
                oPreset = preset;
            }
            object[] oo = new object[] {oPreset};
            this._behavior.Invoke(0, oo);
        }
    }
}
