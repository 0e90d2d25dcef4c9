/*
 * Sets and reads a pair of times on the "TRIGger:GLITch:RANGe" node: a less-than time and a
 * greater-than time, always placed in that order. The four Command overloads cover each
 * combination of bare double and unit-tagged UnitaryValue for the two times. All four invoke
 * syntax 0 with a two-element array. Query invokes syntax 1 and splits the reply by position. The
 * timeout properties map to the same two syntax indexes.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.RANGe {
    public class RANGeClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException thrown while resolving the node through rh is discarded, and
        /// _behavior then remains null.
        /// </summary>
        internal RANGeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:GLITch:RANGe")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Shared by all four Command overloads, since each invokes index 0. Where the unit
                // string sits picks the overload: Command(1, u, 2) wraps only the first time, and
                // Command(1, 2, u) wraps only the second.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Applies to Query, the only member here that invokes index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(double less_than_time, double greater_than_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    less_than_time,
                    greater_than_time};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double less_than_time, double greater_than_time, string greater_than_timeUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    less_than_time,
                    new UnitaryValue(greater_than_time, greater_than_timeUnits)};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double less_than_time, string less_than_timeUnits, double greater_than_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(less_than_time, less_than_timeUnits),
                    greater_than_time};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double less_than_time, string less_than_timeUnits, double greater_than_time, string greater_than_timeUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(less_than_time, less_than_timeUnits),
                    new UnitaryValue(greater_than_time, greater_than_timeUnits)};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out double less_than_time, out double greater_than_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            less_than_time = ((double)(result[0]));
            // The second element is the greater-than time. A reply with fewer than two elements
            // throws IndexOutOfRangeException, and each element must be a boxed double for the
            // unboxing casts to succeed. Example: a result of {1e-6, 5e-6} yields less_than_time
            // 1e-6 and greater_than_time 5e-6.
            greater_than_time = ((double)(result[1]));
        }
    }
}
