/*
 * Wraps the "TIMebase:VIEW" node of the source's "SCPI" tree with a string in each direction. Its
 * behavior is found once in the constructor. Command calls go to syntax slot 0 and Query calls to
 * slot 1, and each slot keeps the timeout that the matching property reads and sets.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TIMebase.VIEW {
    using System;
    
    
    public class VIEWClass {
        
        /// <summary>
        /// Null when the lookup threw NullReferenceException; calls then fail with that exception.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VIEWClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.@GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:VIEW")).Resource));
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
                // Affects only the query syntax; CommandTimeout is independent of it.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string view) {
            object[] arguments = new object[] {
                    view};
            this._behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out string view) {
            object[] arguments = new object[0];
            object[] result;
            result = this._behavior.Invoke(1, arguments);
            // A null result stays null, and a result that is not a string throws
            // InvalidCastException.
            view = ((string)(result[0]));
        }
    }
}
