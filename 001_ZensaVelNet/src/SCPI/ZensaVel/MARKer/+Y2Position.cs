/*
 * Binds to the node at path "MARKer:Y2Position" in the "SCPI" tree of an ISource and turns it into
 * typed calls. The constructor stores the node's behavior once for every member to use. Command
 * overloads invoke syntax 0 with a number, a number with unit, or text. Query invokes syntax 1 and
 * reads back a number. CommandTimeout and QueryTimeout change the Timeout of those same entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.Y2Position {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class Y2PositionClass {
        
        /// <summary>
        /// Assigned only in the constructor. It stays null if the lookup raised
        /// NullReferenceException, and each later member call then throws.
        /// </summary>
        private IBehavior _behavior;
        
        internal Y2PositionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:Y2Position")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Reads and writes the Timeout on Syntaxes[1], the query entry that Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double By_position) {
            object[] parameters = new object[] {
                    By_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The value and unit are packed as one UnitaryValue, so (6, "ms") keeps the parameter
        /// array at one element.
        /// </summary>
        public virtual void Command(double By_position, string By_positionUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(By_position, By_positionUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string By_position) {
            object[] parameters = new object[] {
                    By_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invokes the query syntax with no arguments and unboxes element 0, which throws
        /// InvalidCastException unless it is a boxed double.
        /// </summary>
        public virtual void Query(out double By_position) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(1, parameters);
            By_position = ((double)(__result[0]));
        }
    }
}
