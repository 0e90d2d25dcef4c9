/*
 * Wraps the TRIGger:PATTern node, which has five syntaxes. Indices 0 to 3 set the pattern and
 * differ only in whether value and mask are passed as int or string, and index 4 queries all four
 * fields. Each CommandNTimeout or Query5Timeout property reads or writes the Timeout of the syntax
 * at the same index that the matching method passes to Invoke. Every setter packs its arguments in
 * the fixed order value, mask, edge_source, edge, so a four-element inputs array reaches Invoke.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.PATTern {
    using System.Runtime.InteropServices;
    
    
    public class PATTernClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// If the node lookup throws NullReferenceException, _behavior remains null, and every
        /// property and method of this instance then throws NullReferenceException.
        /// </summary>
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:PATTern")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Command1Timeout through Command4Timeout use Syntaxes[0] through [3], the indices that
        /// Command1 through Command4 pass to Invoke.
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
        /// Query5Timeout uses Syntaxes[4], the index Query5 passes to Invoke.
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
        /// Command1 sends value and mask as int through syntax 0. Its four overloads let
        /// edge_source and edge each be given as a string or be left out.
        /// </summary>
        public virtual void Command1(int value, int mask, string edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// edge is typed object so it can be omitted. Both the default null and System.DBNull.Value
        /// reach Invoke as null in inputs[3], and any other object is passed as given.
        /// </summary>
        public virtual void Command1(int value, int mask, string edge_source, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            // The == here compares object references, so it matches only the DBNull.Value
            // singleton.
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// The [Optional] attribute lets a caller omit edge_source even though edge follows it. For
        /// example, Command1(5, 3, edge: "x") resolves here because edge keeps its string type, and
        /// inputs[2] becomes null.
        /// </summary>
        public virtual void Command1(int value, int mask, [Optional()] [DefaultParameterValue(null)] object edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// With only value and mask, as in Command1(5, 3), this is the one applicable overload, so
        /// inputs holds 5, 3, null, null.
        /// </summary>
        public virtual void Command1(int value, int mask, object edge_source = null, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(0, inputs);
        }

        /// <summary>
        /// Command2 sends value as int and mask as string through syntax 1. Its four overloads
        /// treat edge_source and edge the same way Command1's do.
        /// </summary>
        public virtual void Command2(int value, string mask, string edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        /// <summary>
        /// Passing DBNull.Value for edge has the same effect as omitting it.
        /// </summary>
        public virtual void Command2(int value, string mask, string edge_source, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        public virtual void Command2(int value, string mask, [Optional()] [DefaultParameterValue(null)] object edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        public virtual void Command2(int value, string mask, object edge_source = null, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(1, inputs);
        }

        /// <summary>
        /// Command3 sends value as string and mask as int through syntax 2, with the same optional
        /// handling of the edge arguments.
        /// </summary>
        public virtual void Command3(string value, int mask, string edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        public virtual void Command3(string value, int mask, string edge_source, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        public virtual void Command3(string value, int mask, [Optional()] [DefaultParameterValue(null)] object edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        public virtual void Command3(string value, int mask, object edge_source = null, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(2, inputs);
        }

        /// <summary>
        /// Command4 passes both value and mask as strings through syntax 3. The last overload, as
        /// in Command4("a", "b"), sends "a", "b", null, null.
        /// </summary>
        public virtual void Command4(string value, string mask, string edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        public virtual void Command4(string value, string mask, string edge_source, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = edge_source;
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        public virtual void Command4(string value, string mask, [Optional()] [DefaultParameterValue(null)] object edge_source, string edge) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = edge;
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        public virtual void Command4(string value, string mask, object edge_source = null, object edge = null) {
            object[] inputs = new Object[4];
            inputs[0] = value;
            inputs[1] = mask;
            inputs[2] = ((edge_source == System.DBNull.Value) ? null : edge_source);
            inputs[3] = ((edge == System.DBNull.Value) ? null : edge);
            object[] outputs = _behavior.Invoke(3, inputs);
        }

        /// <summary>
        /// Query5 sends no inputs through syntax 4 and reads four outputs in the same order the
        /// setters use. value and mask are unboxed as int, so a null or non-int result there
        /// throws, while the string casts let null through. Fewer than four outputs throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual void Query5(out int value, out int mask, out string edge_source, out string edge) {
            object[] inputs = new Object[0];
            object[] outputs = _behavior.Invoke(4, inputs);
            value = ((int)(outputs[0]));
            mask = ((int)(outputs[1]));
            edge_source = ((string)(outputs[2]));
            edge = ((string)(outputs[3]));
        }
    }
}
