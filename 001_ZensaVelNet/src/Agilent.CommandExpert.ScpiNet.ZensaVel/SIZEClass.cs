/*
 * Wraps the SCPI node at DIGital:SIZE. Command passes a digital index and a size string to syntax
 * 0, and Query reads the size back as a string from syntax 1. The timeout properties change the
 * Timeout on those two syntax descriptions.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.SIZE {
    public class SIZEClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal SIZEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A swallowed NullReferenceException leaves _behavior null, so the object is still
            // created but any later call throws.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI" , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:SIZE")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        /// <summary>
        /// The timeout is stored on the syntax description, so it persists across calls until it is
        /// set again.
        /// </summary>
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
        /// <summary>
        /// Builds a two-element array with the index first and the size second, and Invoke receives
        /// it as built.
        /// </summary>
        public virtual void Command(uint DIGital_N_, string size) {
            object[] _params = new object[] {
                    DIGital_N_,
                    size};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command(int DIGital_N_, string size) {
            object[] _params = new object[] {
                    DIGital_N_,
                    size};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Query(uint DIGital_N_, out string size) {
            object[] _params = new object[] {
                    DIGital_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            // A null element yields a null size; a non-string element throws InvalidCastException.
            size = ((string)(_outParams[0]));
        }
        public virtual void Query(int DIGital_N_, out string size) {
            object[] _params = new object[] {
                    DIGital_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            size = ((string)(_outParams[0]));
        }
    }
}
