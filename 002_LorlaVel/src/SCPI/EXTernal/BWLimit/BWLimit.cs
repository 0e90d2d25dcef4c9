/*
 * Wraps the SCPI node for the external trigger bandwidth limit in typed calls. The constructor
 * looks up the node's behavior once, and every later member goes through that single _behavior
 * field. Each Command overload puts one value into a one-slot array and invokes syntax 0. Query
 * invokes syntax 1 with no arguments and unboxes the first result as a bool. The two timeout
 * properties read and write the Timeout of those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.BWLimit {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :EXTernal:BWLimit command turns the bandwidth limit filter on or off. When 
    /// bandwidth is set to limit reads the maximum frequency components of AC coupled 
    /// waveforms from the external trigger connector.
    /// </summary>
    public class BWLimitClass {
        
        /// <summary>
        /// Set only by the constructor. If the lookup threw a NullReferenceException, it stays
        /// null, and each member below then throws when first used.
        /// </summary>
        private IBehavior _behavior;
        
        internal BWLimitClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // The path must name a node in the "SCPI" tree. A null source, or a GetNode result
                // that is null, raises NullReferenceException, which is caught just below so
                // construction still finishes.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:BWLimit")).Resource));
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
                // Index 0 is the syntax that every Command overload invokes, so this timeout
                // applies to those sends.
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
        
        public virtual void Command(bool bwLimit) {
            object[] _args = new object[1];
            _args[0] = ((bool)(bwLimit));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// All three overloads reach the same syntax 0 and differ only in the boxed type they pass.
        /// For example, Command(1) sends a boxed int 1, while Command(true) sends a boxed true.
        /// </summary>
        public virtual void Command(int bwLimit) {
            object[] _args = new object[1];
            _args[0] = ((int)(bwLimit));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(string bwLimit) {
            object[] _args = new object[1];
            _args[0] = bwLimit;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out bool bwLimit) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // The unboxing throws InvalidCastException unless the first returned object is a boxed
            // bool. An empty result array throws IndexOutOfRangeException before that.
            bwLimit =  ((bool)(_ret[0]));
            return;
        }
    }
}
