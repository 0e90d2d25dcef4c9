/*
 * Sends a parameterless command through the behavior bound to "CALibrate:STARt" and reads nothing
 * back. The command's timeout lives on the node's first syntax entry.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CALibrate.STARt {
    
    
    public class STARtClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the node lookup dereferences null, the exception is swallowed and _behavior stays
        /// null. CommandTimeout and Command would then throw NullReferenceException.
        /// </summary>
        internal STARtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:STARt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            object[] paramValues = new object[0];
            // Whatever array Invoke returns is discarded.
            this._behavior.Invoke(0, paramValues);
        }
    }
}
