/*
 * Exposes the full-scale range of the external trigger input through one SCPI node. The
 * constructor resolves the node's behavior once. Both Command overloads invoke syntax 0 with a
 * single argument: either a bare double or a double wrapped with its units. Query invokes syntax 1
 * and unboxes the first result as a double. Unlike the probe wrapper, there is no string overload,
 * so only numbers can be sent.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.EXTernal.RANGe {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :EXTernal:RANGe command sets the full-scale vertical axis value based 
    /// on the probe attenuation factor and units value. Use the :EXTernal:RANGe? 
    /// query to get the external trigger range value.
    /// </summary>
    public class RANGeClass {
        
        /// <summary>
        /// Null after a failed lookup, in which case every member below throws on use.
        /// </summary>
        private IBehavior _behavior;
        
        internal RANGeClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // A NullReferenceException from this lookup is caught, and construction continues.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("EXTernal:RANGe")).Resource));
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
        
        public virtual void Command(double range) {
            object[] _args = new object[1];
            _args[0] = range;
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        /// <summary>
        /// A range of 2.5 with units is sent as one UnitaryValue(2.5, rangeUnits) in slot 0, not as
        /// two separate arguments.
        /// </summary>
        public virtual void Command(double range, string rangeUnits) {
            object[] _args = new object[1];
            _args[0] = ((object)(new Keysight.CommandExpert.DataModel.UnitaryValue(range, rangeUnits)));
            this._behavior.Invoke(((int)(0)), _args);
            return;
        }
        
        public virtual void Query(out double range_argument) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(((int)(1)), _args);
            // Throws InvalidCastException if the first returned object is not a boxed double.
            range_argument =  ((double)(_ret[0]));
            return;
        }
    }
}
