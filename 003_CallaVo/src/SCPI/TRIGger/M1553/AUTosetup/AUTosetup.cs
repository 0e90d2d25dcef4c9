/*
 * Issues a single argument-free SCPI command at "TRIGger:M1553:AUTosetup" through the behavior
 * resolved in the constructor. It has no query, so only syntax 0 and its timeout are exposed.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.M1553.AUTosetup {
    public class AUTosetupClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during the lookup is swallowed, leaving _behavior null.
        /// </summary>
        internal AUTosetupClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            #region Initialize resource
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:M1553:AUTosetup")).Resource));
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
        
        /// <summary>
        /// An empty parameter array is sent to syntax 0; the call has no value to pass or read
        /// back.
        /// </summary>
        public virtual void Command() {
            object[] interalParams = new object[] {
                    };
            object[] outputValues = this._behavior.Invoke(0, interalParams);
        }
    }
}
