namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.LESSthan {
    /// <summary>
    /// Sets or queries the less-than time value to be used when searching for glitches.
    /// </summary>
    public class LESSthanClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:GLITch:LESSthan throws NullReferenceException. Every
        /// member then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is swallowed. Other lookup failures propagate to the
        /// parent's constructor.
        /// </summary>
        internal LESSthanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:GLITch:LESSthan")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// 
        ///        The user can specify  select  a fixed trigger timeout or the channel-based “Auto” timeout according 
        ///        to the measurement zoom  factor. Use  the Timeout  property to select  a fixed or automatically 
        ///        calculated command timeout. To set up the value Use CommandTimeout property or QueryTimeout property 
        ///        accordingly.
        /// 
        ///            To enable an “Auto” command timeout value,, use the following command to setup 
        ///            MyTestStand.AppServer.CommandExpert.Timeout = CEAgilentEXA.TimeoutUnset
        ///                
        /// 
        ///        
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form used by both Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// 
        ///        The user can specify  select  a fixed trigger timeout or the channel-based “Auto” timeout according 
        ///        to the measurement zoom  factor. Use  the Timeout  property to select  a fixed or automatically 
        ///        calculated query timeout.  To set up the value Use CommandTimeout property or QueryTimeout property 
        ///        accordingly.
        /// 
        ///            To enable an “Auto” query timeout value, use the following command to setup 
        ///            MyTestStand.AppServer.CommandExpert.Timeout = CEAgilentEXA.TimeoutUnset
        ///            
        /// 
        ///        
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the less-than time value to be used when searching for glitches.
        /// </summary>
        /// <param name="less_than_time"><p>Less-than time value.  It must be or be more than the greater-than
        ///    time value.  If so, it will be automatically changed to be 1 ns more than the greater than
        ///    value. Range : 3 ns to 10 s</p></param>
        public virtual void Command(double less_than_time) {
            // Sends the bare double with no unit. Any adjustment against the greater-than value is
            // left to the instrument, not done here.
            object[] _args = new object[] {
                    less_than_time};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the less-than time value to be used when searching for glitches.
        /// </summary>
        /// <param name="less_than_time"><p>Less-than time value.  It must be or be more than the greater-than
        ///    time value.  If so, it will be automatically changed to be 1 ns more than the greater than
        ///    value. Range : 3 ns to 10 s</p></param>
        public virtual void Command(double less_than_time, string less_than_timeUnits) {
            // The value and the unit string are sent as a single UnitaryValue without conversion.
            // For example, 20 with "us" stays 20 us.
            object[] _args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(less_than_time, less_than_timeUnits)};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the less-than time value to be used when searching for glitches.
        /// </summary>
        /// <param name="less_than_time">Returned value can be...10 s</param>
        public virtual void Query(out double less_than_time) {
            object[] _args = new object[] {
                    };
            object[] _ret = _behavior.Invoke(1, _args);
            // Unboxing throws InvalidCastException unless the result is a boxed double, and throws
            // NullReferenceException if it is null.
            less_than_time = ((double)(_ret[0]));
        }
    }
}
