/*
 * Binds the SBUS:SPI:FRAMing SCPI node to C# methods that set or read a string value for a given
 * SBUS_num_. The constructor resolves the node's IBehavior once, and all members share it. Command
 * sends two arguments through Invoke index 0. Query sends one through index 1 and unpacks a string
 * from the first result. CommandTimeout and QueryTimeout adjust the timeout on the syntax
 * descriptions at those two indices.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.SPI.FRAMing {
    public class FRAMingClass {
        
        #pragma warning disable 0108
        private IBehavior _behavior;
        #pragma warning restore 0108
        
        /// <summary>
        /// Any NullReferenceException from a null rh or a null node is caught, leaving _behavior
        /// null until some member dereferences it.
        /// </summary>
        internal FRAMingClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SBUS:SPI:FRAMing")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }

        /// <summary>
        /// Indexes Syntaxes directly, so the behavior needs a description at index 0 for this to
        /// work.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(uint SBUS_num_, string value) {
            object[] _arguments = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, _arguments);
        }

        /// <summary>
        /// Builds the same array as the uint overload; which of the two runs depends only on the
        /// static type of the caller's argument.
        /// </summary>
        public virtual void Command(int SBUS_num_, string value) {
            object[] _arguments = new object[] {
                    SBUS_num_,
                    value};
            this._behavior.Invoke(0, _arguments);
        }

        public virtual void Command(object SBUS_num_, string value) {
            object _SBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _SBUS_num_ = null;
            }
            object[] _arguments = new object[] {
                    _SBUS_num_,
                    value};
            this._behavior.Invoke(0, _arguments);
        }

        public virtual void Query(uint SBUS_num_, out string value) {
            object[] _arguments = new object[] {
                    SBUS_num_};
            object[] _results = this._behavior.Invoke(1, _arguments);
            value = ((string)(_results[0]));
        }

        public virtual void Query(int SBUS_num_, out string value) {
            object[] _arguments = new object[] {
                    SBUS_num_};
            object[] _results = this._behavior.Invoke(1, _arguments);
            value = ((string)(_results[0]));
        }

        /// <summary>
        /// DBNull.Value is sent as null, and the string result is cast just as in the typed
        /// overloads.
        /// </summary>
        public virtual void Query(object SBUS_num_, out string value) {
            object _SBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _SBUS_num_ = null;
            }
            object[] _arguments = new object[] {
                    _SBUS_num_};
            object[] _results = this._behavior.Invoke(1, _arguments);
            value = ((string)(_results[0]));
        }
    }
}
