/*
 * Binds to the SCPI node at path "AUToscale:FDEBug" as an on/off setting. Three Command overloads
 * accept a bool, an int or a string and each sends it as the only element to syntax 0. Query runs
 * syntax 1 with no arguments and unboxes the first result as a bool. The timeout properties act on
 * those same two syntax indexes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.FDEBug {
    public class FDEBugClass {
        
        /// <summary>
        /// This stays null if the lookup throws NullReferenceException, and every member below then
        /// throws on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FDEBugClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale:FDEBug")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is shared by all three Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the index Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(bool on_off) {
            object[] parameterValues = new object[1];
            parameterValues[0] = on_off;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The int is boxed into slot 0 with no range check, so values other than 0 and 1 are
        /// forwarded as they are.
        /// </summary>
        public virtual void Command(int on_off) {
            object[] parameterValues = new object[1];
            parameterValues[0] = on_off;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// The string is passed through as is, with no parsing or validation here.
        /// </summary>
        public virtual void Command(string on_off) {
            object[] parameterValues = new object[1];
            parameterValues[0] = on_off;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        public virtual void Query(out bool on_off) {
            object[] parameterValues = new object[0];
            object[] result = _behavior.Invoke(1, parameterValues);
            // This is an unboxing cast. A null element throws NullReferenceException, a boxed int
            // or a string throws InvalidCastException, and an empty array throws
            // IndexOutOfRangeException.
            on_off = ((bool)(result[0]));
        }
    }
}
