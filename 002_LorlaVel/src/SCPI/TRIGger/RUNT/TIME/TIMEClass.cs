namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.TIME {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:RUNT:TIME. It takes one time, optionally with a unit string.
    /// </summary>
    public class TIMEClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the node is missing, _behavior stays null and the first member use throws.
        /// </summary>
        internal TIMEClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:RUNT:TIME", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is shared by both Command overloads.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Index 1 is the query syntax.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the time criteria for the Pulse trigger. The time qualifier specifies a greater than or a less than time. LField Valid values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual void Command(double time) {
            // The bare double is sent with no unit, for example 100.0e-9 for 100 ns.
            object[] arguments = new object[] {
                    time};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the time criteria for the Pulse trigger. The time qualifier specifies a greater than or a less than time. LField Valid values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual void Command(double time, string timeUnits) {
            // The value and unit share one UnitaryValue slot, so both overloads send a single
            // argument.
            object[] arguments = new object[] {
                    new UnitaryValue(time, timeUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the time criteria for the Pulse trigger. The time qualifier specifies a greater than or a less than time. LField Valid values: LESSthan | GREaterthan | RANGe
        /// </summary>
        public virtual void Query(out double time) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // This is an unboxing cast, so the result must be a boxed double. Other numeric types
            // or null throw.
            time = ((double)(results[0]));
        }
    }
}
