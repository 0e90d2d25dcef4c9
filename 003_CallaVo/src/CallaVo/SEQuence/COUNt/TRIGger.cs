/*
 * Wraps the TRIGger:SEQuence:COUNt node: Command sets an int count through syntax 0 and Query
 * reads it back through syntax 1, the same indices the two timeout properties use.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.COUNt {
    public class COUNtClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup is swallowed, which leaves _behavior null, so
        /// later calls throw NullReferenceException.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SEQuence:COUNt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// count is boxed as int, and no range check is made here, so 0 or negative values go to
        /// Invoke as given.
        /// </summary>
        public virtual void Command(int count) {
            object[] inputs = new Object[1];
            inputs[0] = count;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        public virtual void Query(out int count) {
            object[] inputs = new Object[0];
            object[] outputs = _behavior.Invoke(1, inputs);
            // The result is unboxed as int, so null throws NullReferenceException and another
            // boxed type, such as long, throws InvalidCastException.
            count = ((int)(outputs[0]));
        }
    }
}
