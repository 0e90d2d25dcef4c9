/*
 * Sends the HISTogram:WINDow:DEFault node, which takes no arguments and has no query, so there is
 * only syntax 0 and one timeout. The behavior is looked up once in the constructor and reused.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HISTogram.WINDow.DEFault {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class DEFaultClass {
        
        /// <summary>
        /// Null after a NullReferenceException in the lookup; Command and CommandTimeout then
        /// throw.
        /// </summary>
        private IBehavior _behavior;
        
        internal DEFaultClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HISTogram:WINDow:DEFault")).Resource));
            }
            catch (System.NullReferenceException ) {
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
        
        public virtual void Command() {
            // The array is empty because syntax 0 takes no arguments here.
            object[] parameters = new object[] {
                    };
            _behavior.Invoke(0, parameters);
        }
    }
}
