/*
 * Wraps the SCPI node at "TRIGger:CAN:ACKNowledge" so a caller can send its setting as a bool, an
 * int or a string and read it back as a bool. The behavior is found once in the constructor. All
 * three Command overloads box their argument into a one-element array for syntax 0, and Query
 * invokes syntax 1 with no arguments.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.ACKNowledge {
    public class ACKNowledgeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        #region Constructs
        internal ACKNowledgeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // IBehavior 
            try {
                // If rh or the node is null, the exception is caught and _behavior stays null, so
                // the first later call throws instead.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:ACKNowledge")).Resource;
            }
            catch (System.NullReferenceException) { }
        }

        #endregion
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
        public virtual void Command(bool value) {
            object[] __args__ = new object[] { value} ;
            _behavior.Invoke(0, __args__);
        }
        /// <summary>
        /// The C# compiler picks the overload from the argument's static type. Command(1) and
        /// Command(true) therefore reach the same syntax with differently typed arguments.
        /// </summary>
        public virtual void Command(int value) {
            object[] __args__ = new object[] { value} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Command(string value) {
            object[] __args__ = new object[] { value} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Query(out bool value) {
            object[] __args__ = new object[] { } ;
            object[] __ret__ = _behavior.Invoke(1, __args__);
            // Only a boxed bool in the first slot unboxes. A numeric or string reply would throw
            // InvalidCastException here.
            value = (bool)__ret__[0];
        }
    }
}
