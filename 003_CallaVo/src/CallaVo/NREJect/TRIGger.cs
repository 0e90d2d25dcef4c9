/*
 * Wraps the TRIGger:NREJect node: syntax 0 sets the value and syntax 1 reads it back, and the
 * timeout properties and Invoke calls use those same indices.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.NREJect {
    public class NREJectClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If resolving the node throws NullReferenceException, the exception is swallowed and
        /// _behavior stays null, so later calls fail with NullReferenceException instead.
        /// </summary>
        internal NREJectClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:NREJect")).Resource));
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
        /// All three Command overloads send through syntax 0 and differ only in the boxed type
        /// placed in inputs[0]: true, 1 or a string each reach Invoke as given.
        /// </summary>
        public virtual void Command(bool value) {
            object[] inputs = new Object[1];
            inputs[0] = value;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        public virtual void Command(int value) {
            object[] inputs = new Object[1];
            inputs[0] = value;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        public virtual void Command(string value) {
            object[] inputs = new Object[1];
            inputs[0] = value;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Only a bool comes back here: outputs[0] is unboxed, so a null result throws
        /// NullReferenceException and an int or string result throws InvalidCastException.
        /// </summary>
        public virtual void Query(out bool value) {
            object[] inputs = new Object[0];
            object[] outputs = _behavior.Invoke(1, inputs);
            value = ((bool)(outputs[0]));
        }
    }
}
