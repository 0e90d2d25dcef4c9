/*
 * Binds to the SCPI node "BLANk" and offers a command-only interface through syntax 0, with no
 * query. One overload takes a string, and the other takes an optional object with DBNull.Value
 * mapped to null. Both send a single-element array.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.BLANk {
    public class BLANkClass {
        
        /// <summary>
        /// This stays null if the lookup throws NullReferenceException, and both Command overloads
        /// and CommandTimeout then throw.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BLANkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("BLANk")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the one both Command overloads invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command(string source) {
            object[] parameterValues = new object[1];
            parameterValues[0] = source;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
        
        /// <summary>
        /// With no argument this sends {null}. DBNull.Value is also sent as null, and any other
        /// object is forwarded unchanged.
        /// </summary>
        public virtual void Command(object source = null) {
            object temp0 = source;
            if ((source == System.DBNull.Value)) {
                temp0 = null;
            }
            object[] parameterValues = new object[1];
            parameterValues[0] = temp0;
            object[] result = _behavior.Invoke(0, parameterValues);
        }
    }
}
