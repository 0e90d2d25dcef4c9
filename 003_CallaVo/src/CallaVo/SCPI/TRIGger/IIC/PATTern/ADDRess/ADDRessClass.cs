/*
 * Wraps TRIGger:IIC:PATTern:ADDRess with three syntaxes: slot 0 sets the address from an int, slot
 * 1 sets it from a string, and slot 2 queries it as an int. Command1, Command2 and Query3 invoke
 * slots 0, 1 and 2. The three numbered timeout properties act on the same slots, so the digit in
 * each name is one more than its index.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.IIC.PATTern.ADDRess {
    using System;
    
    
    #pragma warning disable 1591
    
    public class ADDRessClass {
        
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the node once from the source, and every member afterwards works through the
        /// stored _behavior.
        /// </summary>
        internal ADDRessClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath HPath = null;
            global::Keysight.CommandExpert.InstrumentAbstraction.IResource resource = null;
            HPath = new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:IIC:PATTern:ADDRess");
            // A NullReferenceException from the lookup is swallowed and _behavior stays null,
            // while other exceptions propagate.
            try {
                resource = rh.GetNode("SCPI", HPath).Resource;
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int Command1Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Index 2 here matches Invoke(2) in Query3, not index 1.
        /// </summary>
        public virtual int Query3Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:IIC:PATTern:ADDRess &lt;value&gt;".
        /// </summary>
        /// <param name="value">A value of type int corresponding to command
        ///         parameter &lt;value&gt;.</param>
        public virtual void Command1(int value) {
            object[] _params = new object[1];
            _params[0] = ((object)(value));
            // For example, Command1(80) boxes the int and invokes syntax 0 with { 80 }.
            _behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:IIC:PATTern:ADDRess &lt;value&gt;".
        /// </summary>
        /// <param name="value">A value of type string corresponding to command
        ///         parameter &lt;value&gt;.</param>
        public virtual void Command2(string value) {
            object[] _params = new object[1];
            _params[0] = ((object)(value));
            // The string overload goes through syntax 1, not syntax 0, so the int and string
            // setters stay separate syntaxes with their own timeouts.
            _behavior.Invoke(1, _params);
        }
        
        /// <summary>
        /// Getter for query ":TRIGger:IIC:PATTern:ADDRess?".
        /// </summary>
        /// <param name="value">A value of type int corresponding to query
        ///         return value &lt;value&gt;.</param>
        public virtual void Query3(out int value) {
            object[] _params = new object[0];
            global::System.Array _returns = _behavior.Invoke(2, _params);
            // Only element 0 of the reply is read, and it must be a boxed int to unbox.
            value = ((int)(_returns.GetValue(0)));
        }
    }
    #pragma warning restore 1591
}
