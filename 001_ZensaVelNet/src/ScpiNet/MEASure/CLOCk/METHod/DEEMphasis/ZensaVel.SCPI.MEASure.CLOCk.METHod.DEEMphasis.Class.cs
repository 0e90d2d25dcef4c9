/*
 * Wraps the MEASure:CLOCk:METHod:DEEMphasis node. One behavior is looked up at construction, three
 * Command overloads send a bool, int or string through syntax 0, and Query reads a string back
 * through syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.METHod.DEEMphasis {
    public class DEEMphasisClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal DEEMphasisClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException here is swallowed, which leaves _behavior null, so the
                // members below throw when used.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:METHod:DEEMphasis")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        /// <summary>
        /// Gets or sets the Timeout on the first syntax entry, which is the index every Command
        /// overload passes to Invoke.
        /// </summary>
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
        /// <summary>Measures the average time interval in de-emphasized data streams.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(bool boolean) {
            // The three overloads differ only in the boxed type placed in the single-element
            // array, and no conversion happens here. Command(true), Command(1) and Command(s) each
            // reach Invoke(0) carrying their own value type.
            object[] inArgs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(int boolean) {
            object[] inArgs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(string boolean) {
            object[] inArgs = new object[] {
                    boolean};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out string deemphasis) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // The reply is cast to string, so a null reply passes through unchanged.
            deemphasis = ((string)(outArgs[0]));
        }
    }
}
