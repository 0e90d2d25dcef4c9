/*
 * Wraps the TRIGger:SEQuence:PATTern node, where every call carries a pattern number first.
 * Syntaxes 0 to 3 set value and mask in the four int/string combinations, and syntax 4 queries
 * value and mask for one pattern number. Each timeout property uses the same index as its method's
 * Invoke call. Every method comes in a uint and an int overload of the pattern number, which
 * changes only the boxed type of inputs[0]. Unlike TRIGger:PATTern, there are no edge arguments
 * and nothing is optional.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.PATTern {
    public class PATTernClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during lookup is swallowed, so _behavior stays null and all
        /// members throw NullReferenceException.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SEQuence:PATTern")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Command1Timeout through Command4Timeout read and write Syntaxes[0] through [3], matching
        /// Command1 through Command4.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual int Command3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }

        public virtual int Command4Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }

        /// <summary>
        /// Query5Timeout pairs with Query5, and both use index 4.
        /// </summary>
        public virtual int Query5Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }

        /// <summary>
        /// Inputs are always ordered pattern number, value, mask. For example, Command1(2u, 5, 3)
        /// sends a boxed 2u, then 5 and 3, through syntax 0.
        /// </summary>
        public virtual void Command1(uint PATTern_num_, int value, int mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// A literal pattern number such as 2 binds here rather than to the uint overload, so
        /// inputs[0] is a boxed int.
        /// </summary>
        public virtual void Command1(int PATTern_num_, int value, int mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Command2 keeps value as int and passes mask as a string through syntax 1.
        /// </summary>
        public virtual void Command2(uint PATTern_num_, int value, string mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        public virtual void Command2(int PATTern_num_, int value, string mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        /// <summary>
        /// Command3 passes value as string and mask as int through syntax 2.
        /// </summary>
        public virtual void Command3(uint PATTern_num_, string value, int mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        public virtual void Command3(int PATTern_num_, string value, int mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        /// <summary>
        /// Command4 passes both value and mask as strings through syntax 3.
        /// </summary>
        public virtual void Command4(uint PATTern_num_, string value, string mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        public virtual void Command4(int PATTern_num_, string value, string mask) {
            object[] inputs = new Object[3];
            inputs[0] = PATTern_num_;
            inputs[1] = value;
            inputs[2] = mask;
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        /// <summary>
        /// Only the pattern number is sent. outputs[0] and outputs[1] are unboxed as int into value
        /// and mask, so a null or non-int result throws, and a shorter outputs array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual void Query5(uint PATTern_num_, out int value, out int mask) {
            object[] inputs = new Object[1];
            inputs[0] = PATTern_num_;
            object[] outputs = _behavior.Invoke(4, inputs);
            value = ((int)(outputs[0]));
            mask = ((int)(outputs[1]));
        }

        /// <summary>
        /// Works like the overload above with an int pattern number, as in Query5(1, out v, out m).
        /// </summary>
        public virtual void Query5(int PATTern_num_, out int value, out int mask) {
            object[] inputs = new Object[1];
            inputs[0] = PATTern_num_;
            object[] outputs = _behavior.Invoke(4, inputs);
            value = ((int)(outputs[0]));
            mask = ((int)(outputs[1]));
        }
    }
}
