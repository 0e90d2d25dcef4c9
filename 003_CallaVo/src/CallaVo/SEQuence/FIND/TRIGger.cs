/*
 * Wraps the TRIGger:SEQuence:FIND node: Command sends three values through syntax 0 and Query
 * reads three strings back through syntax 1. The four Command overloads let value2 and value3 each
 * be a string or be left out. An omitted or DBNull.Value argument becomes null in inputs, which
 * always has three elements.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.FIND {
    using System.Runtime.InteropServices;
    
    
    public class FINDClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup leaves _behavior null, and later calls then throw
        /// NullReferenceException.
        /// </summary>
        internal FINDClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SEQuence:FIND")).Resource));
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

        public virtual void Command(string value1, string value2, string value3) {
            object[] inputs = new Object[3];
            inputs[0] = value1;
            inputs[1] = value2;
            inputs[2] = value3;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Command("a", "b") lands here because "b" stays a string, so inputs is "a", "b", null.
        /// Passing DBNull.Value for value3 gives the same result.
        /// </summary>
        public virtual void Command(string value1, string value2, object value3 = null) {
            object[] inputs = new Object[3];
            inputs[0] = value1;
            inputs[1] = value2;
            inputs[2] = ((value3 == System.DBNull.Value) ? null : value3);
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Although value2 has [Optional], value3 follows it with no default, so positional calls
        /// must still supply value2. Command("a", value3: "c") resolves here and sends "a", null,
        /// "c".
        /// </summary>
        public virtual void Command(string value1, [Optional()] [DefaultParameterValue(null)] object value2, string value3) {
            object[] inputs = new Object[3];
            inputs[0] = value1;
            inputs[1] = ((value2 == System.DBNull.Value) ? null : value2);
            inputs[2] = value3;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Command("a") matches only this overload and sends "a", null, null.
        /// </summary>
        public virtual void Command(string value1, object value2 = null, object value3 = null) {
            object[] inputs = new Object[3];
            inputs[0] = value1;
            inputs[1] = ((value2 == System.DBNull.Value) ? null : value2);
            inputs[2] = ((value3 == System.DBNull.Value) ? null : value3);
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// The three outputs map in order to findValue1, findValue2 and findValue3. Each string
        /// cast lets null through but throws InvalidCastException for any other type.
        /// </summary>
        public virtual void Query(out string findValue1, out string findValue2, out string findValue3) {
            object[] inputs = new Object[0];
            object[] outputs = _behavior.Invoke(1, inputs);
            findValue1 = ((string)(outputs[0]));
            findValue2 = ((string)(outputs[1]));
            findValue3 = ((string)(outputs[2]));
        }
    }
}
