/*
 * Binds to the SCPI node at path "AUToscale:CHANnels" and exposes a string setter through syntax 0
 * and a string query through syntax 1. The two timeout properties read and write the Timeout of
 * those same syntax indexes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AUToscale.CHANnels {
    public class CHANnelsClass {
        
        /// <summary>
        /// This stays null if the lookup throws NullReferenceException, and every member below then
        /// throws on use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal CHANnelsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null node makes the Resource access throw, and the catch swallows it. A
                // non-IBehavior Resource throws InvalidCastException, which is not caught.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale:CHANnels")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the index Command invokes.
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
        
        public virtual void Command(string value) {
            object[] parameterValues = new object[1];
            parameterValues[0] = value;
            // The single string goes into slot 0 unchanged, and null is passed as null.
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        public virtual void Query(out string value) {
            object[] parameterValues = new object[0];
            object[] result = _behavior.Invoke(1, parameterValues);
            // This throws InvalidCastException if the first element is not a string, and
            // IndexOutOfRangeException if the result array is empty.
            value = ((string)(result[0]));
        }
    }
}
