/*
 * Passes a single string, held in the parameter @operator, to the "TRIGger:GLITch:QUALifier" node
 * and reads it back. The @ prefix only lets the C# keyword operator serve as a parameter name.
 * Command invokes syntax 0 with that string. Query invokes syntax 1 with an empty array and casts
 * the first result element to string, so a non-string reply throws InvalidCastException.
 */
using System;
using Keysight.CommandExpert;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.SystemModel;
using Keysight.CommandExpert.CommonModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Enums = Keysight.CommandExpert.Utilities.Enums;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.QUALifier {
    public class QUALifierClass {
        
        // Fields
        IBehavior _behavior;
        
        /// <summary>
        /// Swallowing NullReferenceException here leaves _behavior null, and each member below
        /// dereferences it.
        /// </summary>
        internal QUALifierClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:GLITch:QUALifier")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        // Properties
        public virtual int CommandTimeout {
            get {
                // Getter and setter both index Syntaxes[0], the entry Command runs.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        // Properties
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, so its Timeout is the one tied to Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        // Methods
        public virtual void Command(string @operator) {
            //Argument preparation
            object[] arguments = new object[] {
                    @operator};
            //Syntax selection
            _behavior.Invoke(0, arguments);
            //No value returned
        }
        
        // Methods
        public virtual void Query(out string @operator) {
            //Argument preparation
            object[] arguments = new object[] {
                    };
            //Syntax selection
            object[] result = _behavior.Invoke(1, arguments);
            //Output value management
            @operator = ((string)(result[0]));
        }
    }
}
