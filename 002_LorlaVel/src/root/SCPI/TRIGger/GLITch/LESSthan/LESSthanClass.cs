/*
 * Exposes the "TRIGger:GLITch:LESSthan" node of the "SCPI" tree as typed calls on one IBehavior
 * that the constructor resolves. Both Command overloads pass a single time to syntax index 0. The
 * time goes either as a bare double or wrapped with a unit string in a UnitaryValue. Query invokes
 * index 1 with an empty argument array and unboxes the first result as a double. The two timeout
 * properties read and write the Timeout of those same indexes, so each governs the call that uses
 * its index.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.LESSthan {
    public class LESSthanClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// The lookup goes through rh. A NullReferenceException from it is swallowed and _behavior
        /// stays null, so the first later member access throws instead of the constructor.
        /// </summary>
        internal LESSthanClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:GLITch:LESSthan")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Casts the syntax entry to IScpiBehaviorDescription; an entry of another type
                // throws InvalidCastException here, and a null _behavior throws
                // NullReferenceException.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Index 1 is the syntax Query invokes, so this timeout belongs to Query and not to
                // either Command overload.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(double less_than_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    less_than_time};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Command(double less_than_time, string less_than_timeUnits) {
            //Argument preparation
            object[] arguments = new object[] {
                    new UnitaryValue(less_than_time, less_than_timeUnits)};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out double less_than_time) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            less_than_time = ((double)(result[0]));
        }
    }
}
