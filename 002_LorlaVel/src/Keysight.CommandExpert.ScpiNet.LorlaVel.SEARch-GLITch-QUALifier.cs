namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.GLITch.QUALifier {
    /// <summary>
    /// Sets or queries the qualifier implemented when searching for glitches in the main Glitch screen's
    ///    Take Settings From Lower Limit menu or in the Zone Qualification screen's Greater Than Value menu.
    /// </summary>
    public class QUALifierClass {
        
        /// <summary>
        /// Stays null if resolving SEARch:GLITch:QUALifier throws NullReferenceException. Every
        /// member then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal QUALifierClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only NullReferenceException is caught. Other exceptions from the lookup reach
                // the caller.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SEARch:GLITch:QUALifier")).Resource));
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
                // Syntax 0 is the command form. Its timeout is independent of the query timeout at
                // syntax 1.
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
        /// Sets the qualifier implemented when searching for glitches in the main Glitch screen's Take
        ///    Settings From Lower Limit menu or in the Zone Qualification screen's Greater Than Value menu.
        /// </summary>
        /// <param name="operator"><p>Choose from:</p><ul><li>GREaterthan</li><li>LESSthan</li></ul></param>
        public virtual void Command(string @operator) {
            // The parameter is written @operator because operator is a C# keyword. The qualifier
            // text is sent unchecked.
            object[] _args = new object[] {
                    @operator};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the qualifier implemented when searching for glitches in the main Glitch screen's Take
        ///    Settings From Lower Limit menu or in the Zone Qualification screen's Greater Than Value menu.
        /// </summary>
        /// <param name="operator"><p>Returned values can be:GRE, LESST</p></param>
        public virtual void Query(out string @operator) {
            object[] _args = new object[] {
                    };
            object[] _ret = _behavior.Invoke(1, _args);
            // The cast throws InvalidCastException for a non-string result. The short forms GRE
            // and LESST are returned as they arrive.
            @operator = ((string)(_ret[0]));
        }
    }
}
