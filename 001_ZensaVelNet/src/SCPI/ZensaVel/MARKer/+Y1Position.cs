/*
 * Binds to the node at path "MARKer:Y1Position" in the "SCPI" tree of an ISource and turns it into
 * typed calls. The constructor looks up the node's behavior once, and each member works through
 * that stored object. The Command overloads invoke syntax 0 with a number, a number plus unit, or
 * text. Query invokes syntax 1 and returns a number. The timeout properties act on the same two
 * syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y1Position {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class Y1PositionClass {
        
        /// <summary>
        /// Only the constructor writes this. After a caught NullReferenceException it remains null,
        /// and any member call throws that exception.
        /// </summary>
        private IBehavior _behavior;
        
        internal Y1PositionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:Y1Position")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The timeout is kept on the Syntaxes[0] description, so changing it affects every Command
        /// overload.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double Ay_position) {
            object[] parameters = new object[] {
                    Ay_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Value and unit become one UnitaryValue, e.g. (0.25, "s") is passed as a single argument.
        /// </summary>
        public virtual void Command(double Ay_position, string Ay_positionUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(Ay_position, Ay_positionUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string Ay_position) {
            object[] parameters = new object[] {
                    Ay_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sends an empty parameter array to syntax 1 and unboxes element 0, throwing
        /// InvalidCastException if it is not a double.
        /// </summary>
        public virtual void Query(out double Ay_position) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(1, parameters);
            Ay_position = ((double)(__result[0]));
        }
    }
}
