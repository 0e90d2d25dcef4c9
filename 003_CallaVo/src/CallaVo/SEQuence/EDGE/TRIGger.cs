/*
 * Wraps the TRIGger:SEQuence:EDGE node, which is addressed by an edge number. Command passes the
 * number, source and slope through syntax 0, and Query passes the number alone through syntax 1
 * and gets source and slope back. Each method has a uint and an int overload that differ only in
 * the boxed type of inputs[0].
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.EDGE {
    public class EDGEClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// On a NullReferenceException during lookup, _behavior stays null, and every member then
        /// fails with NullReferenceException.
        /// </summary>
        internal EDGEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SEQuence:EDGE")).Resource));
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
        /// A uint variable selects this overload, while a literal such as 2 selects the int one
        /// below, so Invoke sees a boxed uint or a boxed int respectively.
        /// </summary>
        public virtual void Command(uint EDGE_num_, string source, string slope) {
            object[] inputs = new Object[3];
            inputs[0] = EDGE_num_;
            inputs[1] = source;
            inputs[2] = slope;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        public virtual void Command(int EDGE_num_, string source, string slope) {
            object[] inputs = new Object[3];
            inputs[0] = EDGE_num_;
            inputs[1] = source;
            inputs[2] = slope;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// outputs[0] is read as source and outputs[1] as slope. Both are cast to string, so null
        /// results pass through, and fewer than two outputs throws IndexOutOfRangeException.
        /// </summary>
        public virtual void Query(uint EDGE_num_, out string source, out string slope) {
            object[] inputs = new Object[1];
            inputs[0] = EDGE_num_;
            object[] outputs = _behavior.Invoke(1, inputs);
            source = ((string)(outputs[0]));
            slope = ((string)(outputs[1]));
        }

        public virtual void Query(int EDGE_num_, out string source, out string slope) {
            object[] inputs = new Object[1];
            inputs[0] = EDGE_num_;
            object[] outputs = _behavior.Invoke(1, inputs);
            source = ((string)(outputs[0]));
            slope = ((string)(outputs[1]));
        }
    }
}
