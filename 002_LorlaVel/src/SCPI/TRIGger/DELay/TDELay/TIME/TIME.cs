namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.TDELay.TIME {
    using System;
    
    
    /// <summary>
    ///Provides acces to the TIME component.
    ///</summary>
    public class TIMEClass {
        
        /// <summary>
        /// Null when the lookup below fails. The timeouts, both Command overloads and Query then
        /// throw NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh or a missing node throws NullReferenceException here and is swallowed,
                // while other exceptions propagate.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DELay:TDELay:TIME")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        ///Gets or sets the set command timeout
        ///</summary>
        public virtual int CommandTimeout {
            get {
                // Both Command overloads invoke index 0, so this one timeout covers the plain and
                // the unit forms.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the query timeout
        ///</summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///The set accessor provides access to all set commands with given parameters
        ///</summary>
        public virtual void Command(double time_value) {
            object[] rhArrayForParameters = new object[] {
                    time_value};
            // Sends the bare double with no unit attached.
            this._behavior.Invoke(0, rhArrayForParameters);
        }
        
        /// <summary>
        ///The set accessor provides access to all set commands with given parameters
        ///</summary>
        public virtual void Command(double time_value, string time_valueUnits) {
            // Number and unit travel as one UnitaryValue parameter, for example 0.5 with "ms",
            // rather than as two separate arguments.
            object[] rhArrayForParameters = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(time_value, time_valueUnits)};
            this._behavior.Invoke(0, rhArrayForParameters);
        }
        
        /// <summary>
        ///The query accessor provides access to all queries returning obtained values in output parameters
        ///</summary>
        public virtual void Query(out double time_value) {
            object[] rhArrayForParameters = new object[0];
            object[] returnedValues = this._behavior.Invoke(1, rhArrayForParameters);

            // Unboxing needs a boxed double exactly. A boxed int or float throws
            // InvalidCastException, and null throws NullReferenceException.
            time_value = ((double)(returnedValues[0]));
        }
    }
}
