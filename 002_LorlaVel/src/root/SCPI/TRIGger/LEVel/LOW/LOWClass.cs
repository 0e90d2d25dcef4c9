/*
 * Wraps the "TRIGger:LEVel:LOW" node with the same call shapes as its HIGH sibling. Three Command
 * overloads send {level, source} to syntax 0, where the level is a double, a UnitaryValue built
 * from a double and a unit string, or an unparsed string. Query sends {source} to syntax 1 and
 * unboxes the first reply element as the double level. The parent LEVel class builds one instance
 * from its own rh and exposes it as LOW.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LOW {
    public class LOWClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// Internal, so code outside the assembly cannot construct it directly. A
        /// NullReferenceException in the lookup leaves _behavior null.
        /// </summary>
        internal LOWClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:LEVel:LOW")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Example: Command(0.2, u, "s") yields {UnitaryValue(0.2, u), "s"} on index 0, the
                // syntax this timeout belongs to.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Query needs a source argument, and a reply whose first element is not a boxed
                // double throws InvalidCastException during unboxing.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(double level, string source) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double level, string levelUnits, string source) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(level, levelUnits),
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(string level, string source) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(string source, out double level) {
            //Argument preparation
            object[] arguments = new object[] {
                    source};
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            level = ((double)(result[0]));
        }
    }
}
