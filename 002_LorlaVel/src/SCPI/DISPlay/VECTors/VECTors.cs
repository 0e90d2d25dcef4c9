namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.DISPlay.VECTors {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :DISPlay:VECTors command turns dots or vectors display on or off. Vectors 
    /// connect the waveform points, allowing you to see horizontal edges of a square 
    /// wave. Dots are displayed as individual points. It's easier to see a pulsed waveform 
    /// using dots rather than vectors .
    /// </summary>
    public class VECTorsClass {
        
        /// <summary>
        /// Resolved once in the constructor. It stays null if the lookup threw
        /// NullReferenceException, and then every member below throws on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal VECTorsClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("DISPlay:VECTors")).Resource));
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
                // Index 0 is the command syntax and index 1 the query syntax, matching the indexes
                // passed to Invoke.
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
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        /// <summary>
        /// The bool, int and string overloads all go to syntax 0 as one argument. The behavior
        /// receives the value with its own type.
        /// </summary>
        public virtual void Command(bool vectors) {
            object[] _args = new object[1];
            _args[0] = ((bool)(vectors));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(int vectors) {
            object[] _args = new object[1];
            _args[0] = ((int)(vectors));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(string vectors) {
            object[] _args = new object[1];
            _args[0] = vectors;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out bool vectors) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // Unboxing to bool throws NullReferenceException if the reply slot is null, and
            // InvalidCastException if it holds another type.
            vectors =  ((bool)(_ret[0]));
            return;
        }
    }
}
