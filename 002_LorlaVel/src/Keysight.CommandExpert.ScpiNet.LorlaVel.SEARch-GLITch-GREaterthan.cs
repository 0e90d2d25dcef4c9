namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.GREaterthan {
    /// <summary>
    /// Sets or queries the greater-than time value to be used when searching for glitches.
    /// </summary>
    public class GREaterthanClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:GLITch:GREaterthan throws NullReferenceException. Every
        /// member then throws when used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught. Other exceptions from the lookup leave the
        /// constructor.
        /// </summary>
        internal GREaterthanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:GLITch:GREaterthan")).Resource));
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
                // Syntax 0 is the command form, shared by both Command overloads.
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
                // Syntax 1 is the query form.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends the bare number with no unit attached. Only the overload that takes units wraps
        /// the value in a UnitaryValue.
        /// </summary>
        public virtual void Command(double greater_than_time) {
            object[] _args = new object[] {
                    greater_than_time};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the greater-than time value to be used when searching for glitches.
        /// </summary>
        /// <param name="greater_than_time"><p>Greater-than time value.  It must be or be less than the
        ///    least-than time value.  If so, it will be automatically changed to be 1 ns less than the least
        ///    than value. Range : 2 ns to 10 s</p></param>
        public virtual void Command(double greater_than_time, string greater_than_timeUnits) {
            // The value and the unit string travel together as one UnitaryValue. No conversion is
            // done here, so 5 with "ns" is sent as 5 ns, not as 5e-9.
            object[] _args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(greater_than_time, greater_than_timeUnits)};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the greater-than time value to be used when searching for glitches.
        /// </summary>
        /// <param name="greater_than_time">Returned value can be......10 s</param>
        public virtual void Query(out double greater_than_time) {
            object[] _args = new object[] {
                    };
            object[] _ret = _behavior.Invoke(1, _args);
            // Unboxing needs a boxed double. A boxed int or a null result throws instead of
            // converting.
            greater_than_time = ((double)(_ret[0]));
        }
    }
}
