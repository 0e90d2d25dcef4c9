/*
 * Exposes the SCPI node MEASure:TIEFilter:STATe as a setter taking bool, int or text, plus a
 * query. The node's behavior is resolved once in the constructor. Command overloads use syntax 0
 * and Query uses syntax 1, and the timeout properties map to those same indices.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STATe {
    public class STATeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// A NullReferenceException during lookup is caught and leaves _behavior null, so later
        /// members fail when they dereference it.
        /// </summary>
        internal STATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEFilter:STATe")).Resource;
            } catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout of Syntaxes[0], which all three Command overloads share.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of Syntaxes[1], which Query uses.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Each setter form places its single value in slot 0 without mapping between types. For
        /// example, true stays a boxed bool and 1 stays a boxed int.
        /// </summary>
        public virtual void Command(bool state) {
            object[] arguments = new object[] {
                    state};
            _behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(int state) {
            object[] arguments = new object[] {
                    state};
            _behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string state) {
            object[] arguments = new object[] {
                    state};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The state is read back as an int, not a bool, so slot 0 of the reply must be a boxed int
        /// even though Command accepts bool.
        /// </summary>
        public virtual void Query(out int state) {
            object[] arguments = new object[] {
                    };
            object[] invokeResult = _behavior.Invoke(1, arguments);
            state = ((int)(invokeResult[0]));
        }
    }
}
