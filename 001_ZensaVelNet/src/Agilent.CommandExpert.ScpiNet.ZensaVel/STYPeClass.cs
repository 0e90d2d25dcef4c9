/*
 * Wraps the SCPI node at CHANnel:PROBe:STYPe. It sends a channel number and a type string through
 * syntax 0 and reads the type back as a string through syntax 1. All members go through the one
 * behavior found in the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.STYPe {
    public class STYPeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal STYPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Because only NullReferenceException is caught, a null rh yields an object whose
            // _behavior is null, and each member then throws on first use.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI" , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:STYPe")).Resource;
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Uses index 1 of Syntaxes, the same entry Query invokes, so this setting affects only the
        /// query calls.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual void Command(uint CHANnel_N_, string stype) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    stype};
            _behavior.Invoke(0 , _params);
        }
        /// <summary>
        /// Identical to the uint overload apart from the boxed channel type; an int literal picks
        /// this one.
        /// </summary>
        public virtual void Command(int CHANnel_N_, string stype) {
            object[] _params = new object[] {
                    CHANnel_N_,
                    stype};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Query(uint CHANnel_N_, out string stype) {
            object[] _params = new object[] {
                    CHANnel_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            // A null element gives null, and any non-string element throws InvalidCastException.
            stype = ((string)(_outParams[0]));
        }
        public virtual void Query(int CHANnel_N_, out string stype) {
            object[] _params = new object[] {
                    CHANnel_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            stype = ((string)(_outParams[0]));
        }
    }
}
