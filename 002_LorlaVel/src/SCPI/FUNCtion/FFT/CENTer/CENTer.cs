/*
 * Sets and reads the FFT center frequency through one SCPI node. The constructor looks up the
 * behavior once. Two Command overloads invoke syntax 0 with either a bare double or a double
 * wrapped with its units. Query invokes syntax 1 and returns the first result as a double. The
 * timeout properties target the same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.CENTer {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :FUNCtion:FFT:CENTer command sets or returns the center frequency if 
    /// the FFT function is on.
    /// </summary>
    public class CENTerClass {
        
        /// <summary>
        /// Null if the lookup threw NullReferenceException, and then each member throws on first
        /// use.
        /// </summary>
        private IBehavior _behavior;
        
        internal CENTerClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // The three-level path reaches the center node under the FFT group, which has no
                // behavior of its own.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion:FFT:CENTer")).Resource));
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
                // Index 0 is the syntax that both Command overloads invoke.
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
        
        public virtual void Command(double frequency) {
            object[] _args = new object[1];
            _args[0] = frequency;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Command(double frequency, string frequencyUnits) {
            object[] _args = new object[1];
            // For a frequency of 1.5 with units, slot 0 holds one UnitaryValue built from 1.5 and
            // frequencyUnits, so the array length stays 1.
            _args[0] = ((object)(new Keysight.CommandExpert.DataModel.UnitaryValue(frequency, frequencyUnits)));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out double frequency) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // Throws InvalidCastException if the result is not a boxed double.
            frequency =  ((double)(_ret[0]));
            return;
        }
    }
}
