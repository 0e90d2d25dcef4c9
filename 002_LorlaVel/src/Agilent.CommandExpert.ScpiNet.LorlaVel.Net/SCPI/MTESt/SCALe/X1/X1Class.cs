/*
 * Wraps the MTESt:SCALe:X1 node so callers can set the X1 scaling value, with or without a units
 * string, and read it back as a double. Both Command overloads invoke syntax 0 and Query invokes
 * syntax 1. These match the indexes that the two timeout properties read and write.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.X1 {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe:X1 command/query.
    ///Specifies the X1 value for mask test scaling.
    /// </summary>
    public class X1Class {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal X1Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The cast assumes the node's Resource is an IBehavior. Only
                // NullReferenceException is caught, so a null rh or a null node leaves _behavior
                // null. A Resource of another type throws InvalidCastException from this
                // constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:X1")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>gets and sets the timeout value to be used when invoking the Command.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>gets and sets the timeout value to be used when invoking the Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double x1_value) {
            object[] parameters = new object[] {
                    x1_value};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double x1_value, string x1_valueUnits) {
            // Command(1.5, "us") sends one UnitaryValue built from 1.5 and "us", whereas
            // Command(1.5) sends the bare double.
            object[] parameters = new object[] {
                    new UnitaryValue(x1_value, x1_valueUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double x1_value) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // This is an unboxing cast, so results[0] must hold a boxed double; anything else
            // throws InvalidCastException.
            x1_value = ((double)(results[0]));
        }
    }
}
