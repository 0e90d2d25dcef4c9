/*
 * Wraps the "TIMebase:REFClock" node of the source's "SCPI" tree as a switch that is set from a
 * bool, an int or text and read back as an int. The constructor fetches the node's behavior once.
 * All three Command overloads invoke its set syntax in slot 0, and Query invokes the query syntax
 * in slot 1. Each slot carries its own timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.REFClock {
    using System;
    
    
    public class REFClockClass {
        
        /// <summary>
        /// Left null if the lookup threw NullReferenceException; members then throw when used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal REFClockClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:REFClock")).Resource));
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
        
        public virtual void Command(bool boolean) {
            object[] arguments = new object[] {
                    boolean};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The int is boxed as an int and not turned into a bool here, so how any value is read is
        /// left to the behavior.
        /// </summary>
        public virtual void Command(int boolean) {
            object[] arguments = new object[] {
                    boolean};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(string boolean) {
            object[] arguments = new object[] {
                    boolean};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out int state) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // Unboxing requires result[0] to be a boxed int, so the query side has to report an
            // int. A boxed bool throws InvalidCastException.
            state = ((int)(result[0]));
        }
    }
}
