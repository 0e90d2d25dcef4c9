/*
 * Reads the WAVeform:PREamble reply as ten separate out values. The constructor resolves the node
 * once and QueryTimeout edits syntax 0. Query invokes that syntax with no arguments and unpacks
 * the result array by fixed position.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.PREamble {
    public class PREambleClass {
        private IBehavior _behavior;

        internal PREambleClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:PREamble")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for Query().
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual void Query(out int format, out int type, out int points, out int count, out double xincrement, out double xorigin, out int xreference, out double yincrement, out double yorigin, out int yreference) {
            object[] arguments = new object[0];
            // The result array must hold at least ten elements in this order. Positions 4, 5, 7
            // and 8 must be boxed doubles and the rest boxed ints, because unboxing needs the
            // exact type; a boxed int at position 4 throws InvalidCastException.
            object[] results = this._behavior.Invoke(0, arguments);
            format = ((int)(results[0]));
            type = ((int)(results[1]));
            points = ((int)(results[2]));
            count = ((int)(results[3]));
            xincrement = ((double)(results[4]));
            xorigin = ((double)(results[5]));
            xreference = ((int)(results[6]));
            yincrement = ((double)(results[7]));
            yorigin = ((double)(results[8]));
            yreference = ((int)(results[9]));
        }
    }
}
