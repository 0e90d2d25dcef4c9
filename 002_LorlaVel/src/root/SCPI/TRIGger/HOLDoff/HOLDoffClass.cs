/*
 * Sets and reads the holdoff time of the "TRIGger:HOLDoff" node. Command invokes syntax 0 with
 * either the bare double or, when a unit string is given, a UnitaryValue pairing value and unit.
 * Query invokes syntax 1 with no arguments and unboxes the first reply element as a double. The
 * two timeout properties reach into the same syntax entries through IScpiBehaviorDescription.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HOLDoff {
    public class HOLDoffClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// rh supplies the node. Only a NullReferenceException from the lookup is caught, and any
        /// other exception still escapes the constructor.
        /// </summary>
        internal HOLDoffClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:HOLDoff")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Example: Command(0.001) sends {0.001} and Command(1, u) sends {UnitaryValue(1,
                // u)}; both use index 0, whose timeout this is.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Governs the syntax Query invokes; a reply element not boxed as double makes that
                // call throw InvalidCastException.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(double holdoff_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    holdoff_time};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double holdoff_time, string holdoff_timeUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(holdoff_time, holdoff_timeUnits)};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out double holdoff_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            holdoff_time = ((double)(result[0]));
        }
    }
}
