namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.LESSthan {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:PATTern:LESSthan. It has the same shape as the GREaterthan wrapper, with
    /// one time value in and one out.
    /// </summary>
    public class LESSthanClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the lookup fails, _behavior is left null and members throw later rather than here.
        /// </summary>
        internal LESSthanClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:LESSthan", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the command syntax shared by both Command overloads.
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
        /// Index 1 is the query syntax used by Query.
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
        /// Sets the pattern time.  The time qualifier specifies a less than time. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the time that the condition must be less than (that is, lesstime) in order to cause the oscilloscope to trigger.  The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Command(double less_than_time) {
            // Without units the number is taken as written, for example 100.0e-9 for 100 ns.
            object[] arguments = new object[] {
                    less_than_time};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the pattern time.  The time qualifier specifies a less than time. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the time that the condition must be less than (that is, lesstime) in order to cause the oscilloscope to trigger.  The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Command(double less_than_time, string less_than_timeUnits) {
            // Wrapping the value and unit in one UnitaryValue keeps the argument count at one, the
            // same as the unitless overload.
            object[] arguments = new object[] {
                    new UnitaryValue(less_than_time, less_than_timeUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the pattern time.  The time qualifier specifies a less than time. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the time that the condition must be less than (that is, lesstime) in order to cause the oscilloscope to trigger.  The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Query(out double less_than_time) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // Unboxing requires a boxed double exactly. Another numeric type or null throws here.
            less_than_time = ((double)(results[0]));
        }
    }
}
