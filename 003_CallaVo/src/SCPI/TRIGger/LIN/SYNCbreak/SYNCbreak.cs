/*
 * Sends and reads back an integer for the SCPI node "TRIGger:LIN:SYNCbreak". Its behavior is
 * resolved in the constructor and used by all four members. Syntax and invoke index 0 serve the
 * write, and index 1 serves the query.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.LIN.SYNCbreak {
    public class SYNCbreakClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// When resolving the node throws NullReferenceException, the exception is dropped and
        /// _behavior remains null, so the failure only shows when a member below is used.
        /// </summary>
        internal SYNCbreakClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:LIN:SYNCbreak")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            #endregion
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
        
        public virtual void Command(int value) {
            object[] interalParams = new object[] {
                    value};
            object[] outputValues = this._behavior.Invoke(0, interalParams);
        }
        
        public virtual void Query(out int value) {
            object[] interalParams = new object[] {
                    };
            object[] outputValues = this._behavior.Invoke(1, interalParams);
            // Unboxing needs an exact boxed int in element 0; a boxed long or double, for
            // instance, throws InvalidCastException.
            value = (int)(outputValues[0]);
        }
    }
}
