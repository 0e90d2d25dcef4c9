/*
 * Drives the "TRIGger:LEVel" node and owns the handlers for its HIGH and LOW subnodes, all three
 * built from the same rh in the constructor. The Command overloads cover every pairing of a level
 * with a source. The level is a double, a double plus unit, or a string. The source is a double, a
 * double plus unit, a string, or an optional object. Each builds {level, source} for syntax 0. The
 * two Query overloads send the source, or null when it is omitted or DBNull.Value, to syntax 1 and
 * unbox result[0] as a double.
 */
using System;
using System.Runtime.InteropServices;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel {
    /// <summary>
    /// The HIGHClass and LOWClass constructors are internal, so outside this assembly those
    /// handlers are reached through the HIGH and LOW properties.
    /// </summary>
    public class LEVelClass {
        
        // Fields
        IBehavior _behavior;

        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class, so HIGH returns the
        /// same instance on every read.
        /// </summary>
        Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.HIGH.HIGHClass _HIGHField;

        /// <summary>
        /// Assigned once, like _HIGHField, and returned unchanged by LOW.
        /// </summary>
        Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LOW.LOWClass _LOWField;
        
        /// <summary>
        /// The child handlers are created after the lookup even when it failed, so whether HIGH and
        /// LOW can reach their nodes depends only on their own lookups.
        /// </summary>
        internal LEVelClass(ISource rh) {
            // Only NullReferenceException is caught here. In that case _behavior stays null, and
            // each Command, Query or timeout access on this instance throws.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:LEVel")).Resource));
            }
            catch (NullReferenceException ) {
            }

            // Each child resolves its own path from the same rh; neither construction reads
            // anything from the other.
            _HIGHField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.HIGH.HIGHClass(rh);

            _LOWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LOW.LOWClass(rh);
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Shared by all twelve Command overloads, each of which invokes index 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Shared by both Query overloads, which invoke index 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Properties
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.HIGH.HIGHClass HIGH {
            // Returns the HIGHClass built in the constructor. It is non-null once construction
            // returns, because that constructor absorbs its own NullReferenceException.
            get {
                return this._HIGHField;
            }
        }
        
        // Properties
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LOW.LOWClass LOW {
            // Returns the single LOWClass built in the constructor.
            get {
                return this._LOWField;
            }
        }
        
        // Methods
        public virtual void Command(double level, double source) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double level, double source, string sourceUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    new UnitaryValue(source, sourceUnits)};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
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
            // Overload examples: Command(0.5, 2.0) binds (double, double), Command(0.5, "s") binds
            // (double, string), and Command(0.5) binds here with source null. Command(0.5,
            // DBNull.Value) also binds here and sends {0.5, null}.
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
        public virtual void Command(double level, string levelUnits, double source) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(level, levelUnits),
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double level, string levelUnits, double source, string sourceUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(level, levelUnits),
                    new UnitaryValue(source, sourceUnits)};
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
            // A two-argument call never reaches this overload: Command(0.5, "x") binds (double
            // level, string source) and treats "x" as the source, because C# prefers the candidate
            // needing no default. Reaching this one without a source takes a third argument such
            // as DBNull.Value, giving {UnitaryValue(0.5, "x"), null}.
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
        public virtual void Command(string level, double source) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    source};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(string level, double source, string sourceUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    level,
                    new UnitaryValue(source, sourceUnits)};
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
            // Command("s") sends {"s", null}; Command("s", 2.0) and Command("s", "t") bind the
            // double and string source overloads above.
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
        public virtual void Query(string source, out double level) {
            //Argument preparation
            object[] arguments = new object[] {
                    source};
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            level = ((double)(result[0]));
        }
        
        // Methods
        public virtual void Query([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object source, out double level) {
            //Default argument preparation
            object sourceValue = source;
            // source is marked optional with a default of null through attributes. When it is null
            // or DBNull.Value, the array sent to syntax 1 is {null}, still one element long. A
            // string argument binds the Query(string, out double) overload above, which has the
            // same layout.
            if ((source == System.DBNull.Value)) {
                sourceValue = null;
            }
            
            //Argument preparation
            object[] arguments = new object[] {
                    sourceValue};
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            level = ((double)(result[0]));
        }
    }
}
