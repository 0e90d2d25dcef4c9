/*
 * Wraps the SBUS:UART:TRIGger:BURSt node. Writes accept the value either as an int or as a string,
 * and both forms invoke syntax 0 with SBUS_num_ first and the value second. Reads invoke syntax 1
 * with SBUS_num_ alone and return the first result as a string. Six Command overloads cover the
 * uint, int and object forms of SBUS_num_ crossed with the two value types. The object forms map
 * DBNull.Value to null. The timeout properties reach the same two syntaxes.
 */
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.Reflection;
using Keysight.CommandExpert.Scpi;
using Keysight.CommandExpert.Scpi.Nodes;
using Keysight.CommandExpert.Scpi.Syntax;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Types;
using Keysight.CommandExpert.Types.Properties;
using Keysight.CommandExpert.Types.Reflection;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.BURSt {
    /// <summary>
    /// SCPI command : BURSt 
    /// </summary>
    public class BURStClass {
        /// <summary>
        /// Set once in the constructor. It stays null after a swallowed NullReferenceException, and
        /// then every member throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal  BURStClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path names the SCPI node. A cast failure here is not caught.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:UART:TRIGger:BURSt")).Resource));
            }
                catch (System.NullReferenceException ) {}
        }
        /// <summary>
        /// Specify desired Configuration for this SCPI node 
        /// </summary>
        public virtual int CommandTimeout {
            // Shared by all six Command overloads, since each one invokes syntax 0.
            get { return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout; }
            set { ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value; }
        }
        /// <summary>
        /// Specify desired Configuration for this SCPI node 
        /// </summary>
        public virtual int QueryTimeout {
            // Used by the three Query overloads through syntax 1.
            get { return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; }
            set { ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
        }
        /// <summary>
        /// The int value is boxed as it is. For example, Command(1u, 4) passes {1u, 4}, so any
        /// range check is left to the behavior.
        /// </summary>
        public virtual void Command(uint SBUS_num_, int value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        /// <summary>
        /// The string form goes to the same syntax 0 as the int form. The behavior receives a
        /// string in the second slot instead of an int.
        /// </summary>
        public virtual void Command(uint SBUS_num_, string value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command(int SBUS_num_, int value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command(int SBUS_num_, string value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command(object SBUS_num_, int value) {
            object x_SBUS_num_temp = SBUS_num_;
            // DBNull.Value becomes null. Any other object, boxed number or not, is forwarded
            // unchanged.
            if ((SBUS_num_ == System.DBNull.Value)) {
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command(object SBUS_num_, string value) {
            object x_SBUS_num_temp = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Query(uint SBUS_num_, out string value) {
            object[] parameters = new object[] {
                        SBUS_num_};
            object[] returns = this._behavior.Invoke(1, parameters);
            // The read returns text even when the value was written with an int overload. Callers
            // that need a number must convert it themselves, and a non-string element throws
            // InvalidCastException.
            value = ((string)(returns[0]));
        }
        public virtual void Query(int SBUS_num_, out string value) {
            object[] parameters = new object[] {
                        SBUS_num_};
            object[] returns = this._behavior.Invoke(1, parameters);
            value = ((string)(returns[0]));
        }
        public virtual void Query(object SBUS_num_, out string value) {
            object x_SBUS_num_temp = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp};
            object[] returns = this._behavior.Invoke(1, parameters);
            value = ((string)(returns[0]));
        }
    }
}
