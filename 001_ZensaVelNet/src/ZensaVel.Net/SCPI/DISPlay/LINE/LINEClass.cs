/*
 * Wraps the DISPlay:LINE node of the source's SCPI tree as a send-only command. The constructor
 * looks up the node's behavior once, and Command forwards one string through syntax 0, whose
 * timeout CommandTimeout reads and writes.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.LINE {
    public class LINEClass {
        
        private IBehavior _behavior;
        
        internal LINEClass(ISource rh) {
            // A NullReferenceException from the lookup is caught and ignored. The object is still
            // built with _behavior left null, so the failure shows at the first member that uses
            // it.
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:LINE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command([Keysight.CommandExpert.DataModel.CEArgumentAttribute(PossibleType=typeof(string), Type=Keysight.CommandExpert.DataModel.CEArgumentType.NumericOrString)] string string_argument) {
            object[] pValues = new object[] {
                    string_argument};
            this._behavior.Invoke(0, pValues);
        }
    }
}
