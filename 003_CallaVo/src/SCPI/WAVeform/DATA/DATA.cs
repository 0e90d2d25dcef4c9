/*
 * Reads waveform data from the WAVeform:DATA node in one of three element types, each bound to its
 * own syntax index: 0 returns ushort[], 1 returns float[] and 2 returns byte[]. The constructor
 * resolves the node once. Each query method invokes its syntax with no arguments and casts the
 * first result to its array type. Each timeout property edits the Timeout at the same index, so it
 * affects only its matching query.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.DATA {
    public class DATAClass {
        private IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException during lookup is caught and leaves _behavior null, so the
        /// timeout properties and queries then throw on first use.
        /// </summary>
        internal DATAClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("WAVeform:DATA")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        /// <summary>
        /// Gets or sets the timeout in milliseconds for QueryBlockUInt16().
        /// </summary>
        public virtual int QueryBlockUInt16Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout in milliseconds for QueryAsciiReal().
        /// </summary>
        public virtual int QueryAsciiRealTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout in milliseconds for QueryBlockUInt8().
        /// </summary>
        public virtual int QueryBlockUInt8Timeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }

        public virtual void QueryBlockUInt16(out ushort[] binary_block_data) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(0, arguments);
            // The cast is a reference conversion, so a result of another array type throws
            // InvalidCastException, and a null result yields a null array.
            binary_block_data = ((ushort[])(results[0]));
        }

        public virtual void QueryAsciiReal(out float[] binary_block_data) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(1, arguments);
            binary_block_data = ((float[])(results[0]));
        }

        public virtual void QueryBlockUInt8(out byte[] binary_block_data) {
            object[] arguments = new object[0];
            object[] results = this._behavior.Invoke(2, arguments);
            binary_block_data = ((byte[])(results[0]));
        }
    }
}
