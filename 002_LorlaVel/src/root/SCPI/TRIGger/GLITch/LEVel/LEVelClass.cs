/*
 * Drives the "TRIGger:GLITch:LEVel" node, whose set syntax takes a level and a source. The level
 * can be a double, a double with a unit string wrapped in UnitaryValue, or a string. The source
 * can be a string or an optional object. Every Command overload builds a two-element array in the
 * order level then source and invokes syntax 0. Query invokes syntax 1 with no arguments and
 * unboxes result[0] as a double, so a reply not boxed as double throws InvalidCastException.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LEVel {
    public class LEVelClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// If resolving the node through rh throws NullReferenceException, _behavior stays null,
        /// and any timeout access or call on this instance then throws NullReferenceException.
        /// </summary>
        internal LEVelClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:GLITch:LEVel")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Index 0 is the entry all six Command overloads invoke, so one timeout covers
                // every level and source combination.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Index 1 is the entry Query invokes with its empty argument array.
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
        public virtual void Command(double level, object source = null) {
            //Default argument preparation
            object sourceValue = source;
            // Overload choice follows the static argument types. Command(0.5, "a") binds the
            // string overload above. Command(0.5) binds this one with source null. Command(0.5,
            // DBNull.Value) also binds here and sends {0.5, null}, so DBNull and an omitted source
            // reach the behavior the same way.
            if ((source == System.DBNull.Value)) {
                sourceValue = null;
            }
            
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    sourceValue};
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
        public virtual void Command(double level, string levelUnits, object source = null) {
            //Default argument preparation
            object sourceValue = source;
            // A two-argument call never reaches this overload: Command(2.0, "x") binds (double
            // level, string source) and treats "x" as the source, because C# prefers the candidate
            // that needs no default. Reaching this one without a source takes three arguments,
            // such as Command(2.0, u, DBNull.Value), which sends {UnitaryValue(2.0, u), null}.
            if ((source == System.DBNull.Value)) {
                sourceValue = null;
            }
            
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(level, levelUnits),
                    sourceValue};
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
        public virtual void Command(string level, object source = null) {
            //Default argument preparation
            object sourceValue = source;
            // The string level goes through as is, with no parsing or UnitaryValue. Command("s")
            // sends {"s", null}, while Command("s", "t") binds the (string, string) overload
            // above.
            if ((source == System.DBNull.Value)) {
                sourceValue = null;
            }
            
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    sourceValue};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out double level_argument) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            level_argument = ((double)(result[0]));
        }
    }
}
