/*
 * Wraps the SCPI node at DIGital:DISPlay and forwards calls to its behavior object. Command
 * overloads pack a digital index and an on/off value into an argument array and run syntax 0.
 * Query overloads run syntax 1 and unbox the first returned value as an int. The two timeout
 * properties act on those same syntax descriptions, so a change applies to every overload of that
 * kind.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DISPlay {
    public class DISPlayClass {
        /// <summary>
        /// Set once by the constructor and read by every member; it stays null if the lookup throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal DISPlayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, for example when rh is null. An
            // InvalidCastException from the cast, or any other exception from GetNode, still
            // propagates out of the constructor.
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI" , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("DIGital:DISPlay")).Resource;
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
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// The bool, int and string overloads differ only in the boxed type placed in the array; no
        /// conversion happens here.
        /// </summary>
        public virtual void Command(uint DIGital_N_, bool boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command(uint DIGital_N_, int boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command(uint DIGital_N_, string boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        /// <summary>
        /// A plain literal such as 2 binds to these int overloads; the uint versions are chosen
        /// only for a uint argument like 2u.
        /// </summary>
        public virtual void Command(int DIGital_N_, bool boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command(int DIGital_N_, int boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Command(int DIGital_N_, string boolean) {
            object[] _params = new object[] {
                    DIGital_N_,
                    boolean};
            _behavior.Invoke(0 , _params);
        }
        public virtual void Query(uint DIGital_N_, out int display) {
            object[] _params = new object[] {
                    DIGital_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            // This is an unboxing cast, so it throws InvalidCastException unless the element is a
            // boxed int, and NullReferenceException if the element is null.
            display = ((int)(_outParams[0]));
        }
        public virtual void Query(int DIGital_N_, out int display) {
            object[] _params = new object[] {
                    DIGital_N_};
            object[] _outParams;
            _outParams = _behavior.Invoke(1 , _params);
            display = ((int)(_outParams[0]));
        }
    }
}
