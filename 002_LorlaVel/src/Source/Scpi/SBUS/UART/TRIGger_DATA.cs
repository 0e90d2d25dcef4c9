/*
 * Wraps the SBUS:UART:TRIGger:DATA node, whose behavior carries three syntaxes rather than two.
 * Command1 writes an int through syntax 0. Command2 writes a string through syntax 1. Query3 reads
 * through syntax 2 and unboxes the first result as an int. Each syntax has its own timeout
 * property under the matching index. As elsewhere, the uint, int and object overloads differ only
 * in the type of SBUS_num_, and the object form maps DBNull.Value to null.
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

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.TRIGger.DATA {
    /// <summary>
    /// SCPI command : DATA 
    /// </summary>
    public class DATAClass {
        /// <summary>
        /// Holds all three syntaxes. It is null when the constructor's lookup threw a
        /// NullReferenceException, and every member then throws.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal  DATAClass (Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resolved once. Syntax indexes 0, 1 and 2 below all refer to this behavior.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:UART:TRIGger:DATA")).Resource));
            }
                catch (System.NullReferenceException ) {}
        }
        /// <summary>
        /// Specify desired Configuration for this SCPI node 
        /// </summary>
        public virtual int Command1Timeout {
            // Index 0 pairs with Command1, the int write.
            get { return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout; }
            set { ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value; }
        }
        /// <summary>
        /// Specify desired Configuration for this SCPI node 
        /// </summary>
        public virtual int Command2Timeout {
            // Index 1 pairs with Command2, the string write. Changing it leaves Command1's timeout
            // untouched.
            get { return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout; }
            set { ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value; }
        }
        /// <summary>
        /// Specify desired Configuration for this SCPI node 
        /// </summary>
        public virtual int Query3Timeout {
            // Index 2 pairs with Query3. The read uses the third syntax here, not the second as in
            // the two-syntax nodes.
            get { return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout; }
            set { ((IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value; }
        }
        /// <summary>
        /// SCPI command : SBUS<n>:UART:TRIGger:DATA 
        /// </summary>
        public virtual void Command1(uint SBUS_num_, int value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            // Syntax 0 receives {SBUS_num_, value}. For example, Command1(1u, 85) passes {1u, 85}.
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command1(int SBUS_num_, int value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        public virtual void Command1(object SBUS_num_, int value) {
            object x_SBUS_num_temp = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                // Only the DBNull singleton is replaced with null. Other objects pass through as
                // given.
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp,
                        value};
            this._behavior.Invoke(0, parameters);
        }
        /// <summary>
        /// SCPI command : SBUS<n>:UART:TRIGger:DATA 
        /// </summary>
        public virtual void Command2(uint SBUS_num_, string value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            // Same argument shape as Command1, but invoked on syntax 1 with a string in the second
            // slot.
            this._behavior.Invoke(1, parameters);
        }
        public virtual void Command2(int SBUS_num_, string value) {
            object[] parameters = new object[] {
                        SBUS_num_,
                        value};
            this._behavior.Invoke(1, parameters);
        }
        public virtual void Command2(object SBUS_num_, string value) {
            object x_SBUS_num_temp = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp,
                        value};
            this._behavior.Invoke(1, parameters);
        }
        /// <summary>
        /// SCPI command : SBUS<n>:UART:TRIGger:DATA 
        /// </summary>
        public virtual void Query3(uint SBUS_num_, out int value) {
            object[] parameters = new object[] {
                        SBUS_num_};
            // Syntax 2 is the read form, so the parameter array holds SBUS_num_ alone.
            object[] returns = this._behavior.Invoke(2, parameters);
            // Unboxing requires a boxed int. A null element throws NullReferenceException, and a
            // boxed long or a string throws InvalidCastException.
            value = ((int)(returns[0]));
        }
        public virtual void Query3(int SBUS_num_, out int value) {
            object[] parameters = new object[] {
                        SBUS_num_};
            object[] returns = this._behavior.Invoke(2, parameters);
            value = ((int)(returns[0]));
        }
        public virtual void Query3(object SBUS_num_, out int value) {
            object x_SBUS_num_temp = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                x_SBUS_num_temp = null;
            }
            object[] parameters = new object[] {
                        x_SBUS_num_temp};
            object[] returns = this._behavior.Invoke(2, parameters);
            // Same unboxing rule as the other Query3 overloads. Only a boxed int succeeds.
            value = ((int)(returns[0]));
        }
    }
}
