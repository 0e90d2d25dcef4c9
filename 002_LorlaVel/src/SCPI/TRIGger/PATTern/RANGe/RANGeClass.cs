namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.RANGe {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:PATTern:RANGe. Every overload sends two times: the greater-than time
    /// first and the less-than time second.
    /// </summary>
    public class RANGeClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// If the lookup fails, _behavior is null and every member below throws on use.
        /// </summary>
        internal RANGeClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:RANGe", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the command syntax shared by all four Command overloads.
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
        /// <para>Sets the pattern widthRange time. The time qualifier specifies a time because the pattern is true or false. The pattern time is used when the time qualifier is NOTGREaterthan or NOTLONGer.</para><para>The time1Range parameter specifies a time, Range for the pattern. No suffix is required to  specify time in Range.</para><para>The time2Range parameter specifies a time, Range for the pattern. No suffix is required to  specify time in Range.</para><para>The time1Range must be less than time2Range.</para>
        /// </summary>
        /// <param name="greaterthan_time">
        /// format = Any double value.  LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF  DescriptionThe time is entered in scientific notation. For example, entering this: 100 ns, send the  command with the parameter 100.0e-9.  LField Default: LField  200.0e-9
        /// </param>
        /// <param name="lesser_than_time">
        /// format = Any double value.  LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF  DescriptionThe time is entered in scientific notation. For example, sending this: 100 ns, send the  command with the parameter 500.0e-9.  LField Default: 300.0e-9
        /// </param>
        public virtual void Command(double greater_than_time, double less_than_time) {
            // Order matters: slot 0 is the greater-than time and slot 1 the less-than time. Per
            // the summary the first must be below the second, for example 200.0e-9 then 300.0e-9.
            // Nothing here checks this.
            object[] arguments = new object[] {
                    greater_than_time,
                    less_than_time};
            _behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double greater_than_time, double less_than_time, string less_than_timeUnits) {
            // Only the second time carries a unit; the first goes out as a bare double.
            object[] arguments = new object[] {
                    greater_than_time,
                    new UnitaryValue(less_than_time, less_than_timeUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        public virtual void Command(double greater_than_time, string greater_than_timeUnits, double less_than_time) {
            // Only the first time carries a unit; the second goes out as a bare double.
            object[] arguments = new object[] {
                    new UnitaryValue(greater_than_time, greater_than_timeUnits),
                    less_than_time};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// <para>Sets the pattern widthRange time. The time qualifier specifies a time because the pattern is true or false. The pattern time is used when the time qualifier is NOTGREaterthan or NOTLONGer.</para><para>The time1Range parameter specifies a time, Range for the pattern. No suffix is required to  specify time in Range.</para><para>The time2Range parameter specifies a time, Range for the pattern. No suffix is required to  specify time in Range.</para><para>The time1Range must be less than time2Range.</para>
        /// </summary>
        /// <param name="greaterthan_time">
        /// format = Any double value.  LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF  DescriptionThe time is entered in scientific notation. For example, entering this: 100 ns, send the  command with the parameter 100.0e-9.  LField Default: LField  200.0e-9
        /// </param>
        /// <param name="lesser_than_time">
        /// format = Any double value.  LField Range: Agilent InfiniiVision 3000  X-Series: 2.0 ns to 10.0 s or OFF  DescriptionThe time is entered in scientific notation. For example, sending this: 100 ns, send the  command with the parameter 500.0e-9.  LField Default: 300.0e-9
        /// </param>
        public virtual void Command(double greater_than_time, string greater_than_timeUnits, double less_than_time, string less_than_timeUnits) {
            // Each time gets its own UnitaryValue, so every overload sends exactly two arguments.
            object[] arguments = new object[] {
                    new UnitaryValue(greater_than_time, greater_than_timeUnits),
                    new UnitaryValue(less_than_time, less_than_timeUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sets the pattern widthRange time. The time qualifier specifies a time because the pattern is true or false. The pattern time is used when the time qualifier is NOTGREaterthan or NOTLONGer.
        /// </summary>
        public virtual void Query(out double greater_than_time, out double less_than_time) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // Results come back in the order they are sent. Both must be boxed doubles, or the
            // unboxing casts throw.
            greater_than_time = ((double)(results[0]));
            less_than_time = ((double)(results[1]));
        }
    }
}
