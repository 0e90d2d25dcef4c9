/*
 * Controls the "TRIGger:HFReject" node, whose set syntax accepts one value given as a bool, an int
 * or a string. Each of the three Command overloads boxes its value into a one-element array for
 * syntax 0 and leaves any conversion to the behavior. Query invokes syntax 1 with no arguments and
 * unboxes result[0] as bool. A reply boxed as any other type, an int included, throws
 * InvalidCastException.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HFReject {
    public class HFRejectClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// A caught NullReferenceException leaves _behavior null instead of failing the
        /// constructor, so errors show on the first property or method call.
        /// </summary>
        internal HFRejectClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:HFReject")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Index 0 belongs to the Command overloads, whichever value type they receive.
                // Command(true), Command(1) and Command("x") bind the bool, int and string
                // overloads in turn.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Index 1 belongs to Query, which reads result[0] from that invocation.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(bool value) {
            //Argument preparation
            object[] arguments = new object[] {
                    value};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(int value) {
            //Argument preparation
            object[] arguments = new object[] {
                    value};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(string value) {
            //Argument preparation
            object[] arguments = new object[] {
                    value};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out bool value) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            value = ((bool)(result[0]));
        }
    }
}
