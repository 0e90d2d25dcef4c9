namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.GREaterthan {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:PATTern:GREaterthan. A time is a bare number unless a unit string is
    /// passed through the two-argument overload.
    /// </summary>
    public class GREaterthanClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// The exception from a missing node is swallowed, so _behavior may be null and the first
        /// use throws instead of this constructor.
        /// </summary>
        internal GREaterthanClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:GREaterthan", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the command syntax used by both Command overloads.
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
        /// Sets the pattern time.  The pattern time is used when the time qualifier is GREater or LONGER. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the minimum amount of time that must be recognized at the end of the pattern in order to cause the oscilloscope to trigger.
        /// The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Command(double greater_than_time) {
            // The double goes out with no unit, so 100 ns has to be written as 100.0e-9.
            object[] arguments = new object[] {
                    greater_than_time};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the pattern time.  The pattern time is used when the time qualifier is GREater or LONGER. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the minimum amount of time that must be recognized at the end of the pattern in order to cause the oscilloscope to trigger.
        /// The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Command(double greater_than_time, string greater_than_timeUnits) {
            // Value and unit travel as one UnitaryValue in a single slot, so both overloads send
            // exactly one argument to syntax 0.
            object[] arguments = new object[] {
                    new UnitaryValue(greater_than_time, greater_than_timeUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the pattern time.  The pattern time is used when the time qualifier is GREater or LONGER. LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF
        /// DescriptionThis is the minimum amount of time that must be recognized at the end of the pattern in order to cause the oscilloscope to trigger.
        /// The time is entered in scientific notation. For example, to enter 100 ns, send the command with the
        /// parameter 100.0e-9.
        /// LField Default: LField  100.0e-9
        /// </summary>
        public virtual void Query(out double greater_than_time) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // This is an unboxing cast: the result must be a boxed double. A boxed int or float
            // throws InvalidCastException, and null throws NullReferenceException.
            greater_than_time = ((double)(results[0]));
        }
    }
}
