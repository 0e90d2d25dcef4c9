/*
 * Binds to the node at path "MARKer:X2Position" in the "SCPI" tree of an ISource and turns it into
 * typed calls. The constructor stores the node's behavior once for all members to use. Command
 * overloads go to syntax 0 as a number, a number with unit, or text. Query reads a number from
 * syntax 1. Each timeout property edits the syntax at the matching index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X2Position {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class X2PositionClass {
        
        /// <summary>
        /// Only the constructor writes this. When the lookup throws NullReferenceException it stays
        /// null, and any later member call throws that exception.
        /// </summary>
        private IBehavior _behavior;
        
        internal X2PositionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:X2Position")).Resource));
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
        /// Acts on Syntaxes[1], the entry Query passes to Invoke, so it limits the query, not the
        /// commands.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double Bx_position) {
            object[] parameters = new object[] {
                    Bx_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Combines value and unit into one UnitaryValue, so (4, "ms") goes to Invoke as a
        /// single-element array.
        /// </summary>
        public virtual void Command(double Bx_position, string Bx_positionUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(Bx_position, Bx_positionUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string Bx_position) {
            object[] parameters = new object[] {
                    Bx_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Sends an empty array to the query syntax and unboxes element 0. The cast throws
        /// InvalidCastException unless it is a boxed double.
        /// </summary>
        public virtual void Query(out double Bx_position) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(1, parameters);
            Bx_position = ((double)(__result[0]));
        }
    }
}
