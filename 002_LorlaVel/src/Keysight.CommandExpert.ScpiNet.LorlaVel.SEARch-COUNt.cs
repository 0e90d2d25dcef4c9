namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.COUNt {
    /// <summary>
    /// Query the integer value used to register the setting when Mode is selected count. 
    /// </summary>
    public class COUNtClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:COUNt throws NullReferenceException. In that case
        /// QueryTimeout and Query throw on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:COUNt")).Resource));
            }
            catch (System.NullReferenceException ) {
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
                // This node has only a query form, so the query lives at syntax 0, not at 1 as in
                // the classes that also have a command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Queries the integer value used to register the setting when Mode is selected count.
        /// </summary>
        /// <param name="count"><p>Values : 1 is default</p></param>
        public virtual void Query(out int count) {
            object[] _args = new object[] {
                    };
            // Index 0 is the query here for the same reason. The argument array is empty because
            // the query takes no parameters.
            object[] _ret = _behavior.Invoke(0, _args);
            // Unboxing throws InvalidCastException unless the result is a boxed int, and throws
            // NullReferenceException if it is null.
            count = ((int)(_ret[0]));
        }
    }
}
