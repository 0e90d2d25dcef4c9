/*
 * Wraps the MTESt:SCALe:Y2 node, giving a setter for the Y2 scaling value with optional units and
 * a getter that returns a double. The constructor resolves the node once and stores its IBehavior.
 * The timeout properties and the calls then share that behavior, with syntax 0 for Command and
 * syntax 1 for Query.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.SCALe.Y2 {
    
    
    /// <summary>
    /// Represents the SCPI MTESt:SCALe:Y2 command/query.
    ///Specifies the Y2 value for mask test scaling.
    /// </summary>
    public class Y2Class {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal Y2Class(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:SCALe:Y2")).Resource));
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
            // The timeout lives only on the description at Syntaxes[0]. Reading it back through
            // the getter returns whatever that object now holds.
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
        
        public virtual void Command(double y2_value) {
            object[] parameters = new object[] {
                    y2_value};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(double y2_value, string y2_valueUnits) {
            // For example, Command(3.0, "V") sends one UnitaryValue built from 3.0 and "V", while
            // Command(3.0) sends only the bare double.
            object[] parameters = new object[] {
                    new UnitaryValue(y2_value, y2_valueUnits)};
            this._behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out double y2_value) {
            object[] parameters = new object[0];
            object[] results = this._behavior.Invoke(1, parameters);
            // The out value comes from the first result and is unboxed with no conversion, so the
            // behavior must return a boxed double there.
            y2_value = ((double)(results[0]));
        }
    }
}
