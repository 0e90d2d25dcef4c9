/*
 * Sets and reads the probe gain for the external trigger through one SCPI node. The constructor
 * looks up the node's behavior once. Three Command overloads feed syntax 0 with either a plain
 * number, a number paired with a unit, or a raw string. Query reads syntax 1 back as a double, and
 * the timeout properties adjust those same two syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.PROBe {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :EXTernal:PROBe command selects an external gain setting for probes connected 
    /// to the external trigger output.
    /// </summary>
    public class PROBeClass {
        
        /// <summary>
        /// Null if the lookup below threw NullReferenceException. Every member uses it without a
        /// check.
        /// </summary>
        private IBehavior _behavior;
        
        internal PROBeClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // The path must match the probe node in the "SCPI" tree, or the lookup fails and
                // the catch leaves the field null.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:PROBe")).Resource));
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
                // Same index that the Command overloads invoke.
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
                // Same index that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value;
            }
        }
        
        public virtual void Command(double attenuation) {
            object[] _args = new object[1];
            _args[0] = attenuation;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// Wraps the value and unit in one UnitaryValue, so the argument array keeps exactly one
        /// slot like the other overloads. For attenuation 10, the array holds a single UnitaryValue
        /// built from 10 and attenuationUnits.
        /// </summary>
        public virtual void Command(double attenuation, string attenuationUnits) {
            object[] _args = new object[1];
            _args[0] = ((object)(new Keysight.CommandExpert.DataModel.UnitaryValue(attenuation, attenuationUnits)));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// Passes the string through unchanged, for input that is not a plain number.
        /// </summary>
        public virtual void Command(string attenuation) {
            object[] _args = new object[1];
            _args[0] = attenuation;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out double attenuation) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // Unboxing to double throws InvalidCastException if the behavior returns anything
            // other than a boxed double, including a boxed int.
            attenuation =  ((double)(_ret[0]));
            return;
        }
    }
}
