/*
 * Turns the math function's display on or off and reads the state back through one SCPI node. The
 * constructor resolves the behavior once. Three Command overloads accept a bool, an int or a
 * string, and each invokes syntax 0 with that single value. Query invokes syntax 1 and unboxes a
 * bool, and the timeout properties read and write those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.DISPlay {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :FUNCtion:DISPlay command turns the waveform math function specified 
    /// on or off. Use the :FUNCtion:OPERation command to specify the operation.
    /// </summary>
    public class DISPlayClass {
        
        /// <summary>
        /// Null if the lookup below threw NullReferenceException. Every member dereferences it
        /// directly.
        /// </summary>
        private IBehavior _behavior;
        
        internal DISPlayClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // Resolves the display node beneath the function group. The lookup is separate
                // from the group's own lookup, so one can fail while the other succeeds.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:DISPlay")).Resource));
            }
            catch (System.NullReferenceException ex) {
                behaviorEx = ex;
            }
        }
        
        /// <summary>
        /// Synchronous CommandTimeout
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax that every Command overload invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Synchronous QueryTimeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        public virtual void Command(bool display) {
            object[] _args = new object[1];
            _args[0] = ((bool)(display));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// Sends the int as a boxed int on the same syntax as the bool overload. For example,
        /// Command(0) passes a boxed 0, not a converted bool.
        /// </summary>
        public virtual void Command(int display) {
            object[] _args = new object[1];
            _args[0] = ((int)(display));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// Passes the string unchanged as the single argument.
        /// </summary>
        public virtual void Command(string display) {
            object[] _args = new object[1];
            _args[0] = display;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out bool display) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // Unboxing throws InvalidCastException unless the first result is a boxed bool.
            display =  ((bool)(_ret[0]));
            return;
        }
    }
}
