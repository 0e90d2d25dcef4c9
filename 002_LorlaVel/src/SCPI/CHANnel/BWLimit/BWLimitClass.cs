/*
 * Wraps the "CHANnel:BWLimit" node through two syntax entries. Index 0 serves every Command
 * overload and CommandTimeout; index 1 serves both Query overloads and QueryTimeout. Command packs
 * a channel number and a value into a two-element array, while Query packs only the channel and
 * unboxes a bool from the first reply element. The overloads differ only in the static types they
 * box, so the behavior receives an int, uint, bool or string depending on which overload the
 * caller picks.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.BWLimit {
    
    
    public class BWLimitClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the lookup dereferences null, _behavior is left null, and the timeout properties and
        /// calls then throw NullReferenceException.
        /// </summary>
        internal BWLimitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:BWLimit")).Resource));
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
        
        /// <summary>
        /// This reads Syntaxes[1], the same index that both Query overloads pass to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The array holds the channel first and the value second.
        /// </summary>
        public virtual void Command(uint CHANnel_n_, bool bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }
        
        /// <summary>
        /// The int value is boxed as int and passed through unchanged; it is not turned into a bool
        /// here.
        /// </summary>
        public virtual void Command(uint CHANnel_n_, int bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Command(uint CHANnel_n_, string bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }

        /// <summary>
        /// With a literal channel such as 1, C# overload resolution picks these int-channel
        /// overloads because 1 is typed int. Only a uint variable or a 1u literal selects the uint
        /// versions above.
        /// </summary>
        public virtual void Command(int CHANnel_n_, bool bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Command(int CHANnel_n_, int bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Command(int CHANnel_n_, string bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_,
                    bwLimit};
            this._behavior.Invoke(0, paramValues);
        }
        
        public virtual void Query(uint CHANnel_n_, out bool bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(1, paramValues);
            // The (bool) unboxing requires ret[0] to be a boxed bool, so a numeric 0 or 1 reply
            // would throw InvalidCastException.
            bwLimit = ((bool)(ret[0]));
        }

        public virtual void Query(int CHANnel_n_, out bool bwLimit) {
            object[] paramValues = new object[] {
                    CHANnel_n_};
            object[] ret = this._behavior.Invoke(1, paramValues);
            bwLimit = ((bool)(ret[0]));
        }
    }
}
