namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.EDGE.SOURce {
    /// <summary>
    /// Sets or queries the source to be searched.
    /// </summary>
    public class SOURceClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:EDGE:SOURce throws NullReferenceException. In that case
        /// each member throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is swallowed. Other failures from GetNode reach
                // whoever constructs the parent.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:EDGE:SOURce")).Resource));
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
                // Syntax 0 is the command form. Its timeout is separate from the query timeout.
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
                // Syntax 1 is the query form, matching Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the source to be searched.
        /// </summary>
        /// <param name="source"><p>Setting depends on the installed input modules. Values : {CHANnel&lt;n&gt;|FUNCtion&lt;n&gt;|MATH&lt;m&gt;|WMEMory&lt;m&gt;|REL&lt;r&gt;}</p></param>
        public virtual void Command(string source) {
            // The source name, for example with its channel number, is sent as one string. It is
            // not checked against the installed modules here.
            object[] _args = new object[] {
                    source};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the source to be searched.
        /// </summary>
        /// <param name="source"><p>Returned value can be:...CHAN&lt;n&gt;</p><p>FUNC&lt;n&gt;</p><p>MATH&lt;m&gt;</p><p>WMEM&lt;m&gt;</p><p>MATH&lt;m&gt;</p><p>REL&lt;r&gt;</p></param>
        public virtual void Query(out string source) {
            object[] _args = new object[] {
                    };
            object[] _ret = _behavior.Invoke(1, _args);
            // The cast throws InvalidCastException for a non-string result and passes null
            // through.
            source = ((string)(_ret[0]));
        }
    }
}
