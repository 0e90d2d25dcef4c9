/*
 * Wraps the MTESt:SCALe:Y1 node so the Y1 scaling value can be sent as a plain double or as a
 * double with units, and read back as a double. Every member works through the one IBehavior
 * resolved in the constructor, passing index 0 for the command syntax and 1 for the query syntax.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y1 {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe:Y1 command/query.
    ///Specifies the Y1 value for mask test scaling.
    /// </summary>
    public class Y1Class {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// The lookup runs only once, here. Catching NullReferenceException lets construction
        /// finish when rh or the looked-up node is null. The wrapper then stays without a behavior,
        /// because _behavior is set nowhere else.
        /// </summary>
        internal Y1Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:Y1")).Resource));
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
        
        public virtual void Command(double y1_value) {
            object[] parameters = new object[] {
                    y1_value};
            this._behavior.Invoke(0, parameters);
        }
        
        /// <summary>
        /// The value and its units are packed into one UnitaryValue, so the command still receives
        /// a single argument, the same count as the plain overload.
        /// </summary>
        public virtual void Command(double y1_value, string y1_valueUnits) {
            object[] parameters = new object[] {
                    new UnitaryValue(y1_value, y1_valueUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double y1_value) {
            // The query takes no arguments, so an empty array is passed.
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            y1_value = ((double)(results[0]));
        }
    }
}
