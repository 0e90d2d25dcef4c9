/*
 * Sets and reads the FFT frequency span through one SCPI node. The constructor resolves the
 * behavior once. Both Command overloads invoke syntax 0 with a single value, either bare or
 * wrapped with its units. Query invokes syntax 1 and unboxes a double. The timeout properties read
 * and write the Timeout of those two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.SPAN {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :FUNCtion:FFT:SPAN command sets or returns the frequency span if the FFT 
    /// function is on.
    /// </summary>
    public class SPANClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException. No member checks it before use.
        /// </summary>
        private IBehavior _behavior;
        
        internal SPANClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // Resolves the span node under the FFT group. A failure here leaves the center,
                // vertical type and window wrappers unaffected.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:SPAN")).Resource));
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
                // Index 0 is the syntax that the Command overloads invoke.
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
        
        public virtual void Command(double span) {
            object[] _args = new object[1];
            _args[0] = span;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(double span, string spanUnits) {
            object[] _args = new object[1];
            // A span of 200 with units goes out as a single UnitaryValue(200, spanUnits) in slot
            // 0.
            _args[0] = ((object)(new Keysight.CommandExpert.DataModel.UnitaryValue(span, spanUnits)));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out double span) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // The unboxing throws InvalidCastException on any result other than a boxed double.
            span =  ((double)(_ret[0]));
            return;
        }
    }
}
