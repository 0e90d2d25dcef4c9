/*
 * Writes and reads a channel's impedance setting as a string through the "CHANnel:IMPedance" node,
 * using syntax 0 for the write and syntax 1 for the read. Each direction has an int-channel and a
 * uint-channel overload that build identical arrays apart from the boxed channel type. Each
 * direction also has its own timeout property on the matching syntax entry.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.IMPedance {
    
    
    public class IMPedanceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the lookup dereferences null, the exception is swallowed and _behavior remains null.
        /// </summary>
        internal IMPedanceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:IMPedance")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The array order is channel, then impedance; the string is boxed unchanged, with no
        /// validation here.
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string impedance) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    impedance};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Command(int CHANnel_n_, string impedance) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    impedance};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Query(uint CHANnel_n_, out string impedanceValue) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(1, paramValues);
            // Only ret[0] is read, so extra reply elements are ignored, and a null element comes
            // back as null.
            impedanceValue = ((string)(ret[0]));
        }

        public virtual void Query(int CHANnel_n_, out string impedanceValue) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(1, paramValues);
            impedanceValue = ((string)(ret[0]));
        }
    }
}
