/*
 * Binds to the node at path "MARKer:X1Position" in the "SCPI" tree of an ISource and turns it into
 * typed calls. The constructor fetches the node's behavior once, and every member then uses that
 * stored object. Syntax 0 is the command form, taking a number, a number with unit, or text.
 * Syntax 1 is the query form returning a number. Each timeout property edits the syntax at its own
 * index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MARKer.X1Position {
    using System;
    using System.Threading;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    public class X1PositionClass {
        
        /// <summary>
        /// Assigned only in the constructor. If the lookup threw NullReferenceException, it stays
        /// null and each later member call throws.
        /// </summary>
        private IBehavior _behavior;
        
        internal X1PositionClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MARKer:X1Position")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Setting this changes the Timeout stored on Syntaxes[0], the command syntax that all
        /// three Command overloads invoke.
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
        
        public virtual void Command(double Ax_position) {
            object[] parameters = new object[] {
                    Ax_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The pair becomes one UnitaryValue, so (1.2, "s") reaches Invoke as a one-element array
        /// like the plain overloads.
        /// </summary>
        public virtual void Command(double Ax_position, string Ax_positionUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(Ax_position, Ax_positionUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string Ax_position) {
            object[] parameters = new object[] {
                    Ax_position};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// Invokes the query syntax with an empty array and reads element 0. The unboxing cast
        /// needs a boxed double there, or it throws InvalidCastException.
        /// </summary>
        public virtual void Query(out double Ax_position) {
            object[] parameters = new object[] {
                };
            object[] __result = _behavior.Invoke(1, parameters);
            Ax_position = ((double)(__result[0]));
        }
    }
}
