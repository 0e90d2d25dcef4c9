namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.UART.WIDTh {
    /// <summary>
    /// Sets or queries the pulse width value in the UART SBUS trigger condition in pulse mode Only
    ///    valid if SBUs trigger is enabled.
    /// </summary>
    public class WIDThClass {
        
        /// <summary>
        /// Set once in the constructor and left null if resolving SBUS:UART:WIDTh throws
        /// NullReferenceException. In that case every property and method here throws
        /// NullReferenceException when called.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Only NullReferenceException is caught here. Other exceptions from GetNode or the cast to
        /// IBehavior escape the constructor.
        /// </summary>
        internal WIDThClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:UART:WIDTh")).Resource));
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
                // Syntax 0 is the command form. Its timeout is held separately from the query
                // timeout at syntax 1.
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
                // Syntax 1 is the query form used by every Query overload below.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(uint SBUS_num_, int width) {
            // Each of the six Command overloads builds the same two-element array: SBUS instance
            // first, then width. They differ only in the boxed types they hand to the behavior.
            object[] _args = new object[] {
                    SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(uint SBUS_num_, string width) {
            // A string width is sent as given, so the caller can pass text the int overloads
            // cannot express. Nothing here parses or range-checks it.
            object[] _args = new object[] {
                    SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(int SBUS_num_, int width) {
            object[] _args = new object[] {
                    SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(int SBUS_num_, string width) {
            object[] _args = new object[] {
                    SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(object SBUS_num_, int width) {
            object _SBUS_num_ = SBUS_num_;
            // The comparison is by reference, which works because DBNull.Value is a singleton. A
            // DBNull instance number becomes null before it is sent.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _SBUS_num_ = null;
            }
            object[] _args = new object[] {
                    _SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Sets the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Sets the pulse width.</p></param>
        public virtual void Command(object SBUS_num_, string width) {
            object _SBUS_num_ = SBUS_num_;
            // Same DBNull-to-null mapping as the int-width overload. The width string is not
            // changed.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _SBUS_num_ = null;
            }
            object[] _args = new object[] {
                    _SBUS_num_,
                    width};
            _behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Queries the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Returned value can be:..</p></param>
        public virtual void Query(uint SBUS_num_, out int width) {
            object[] _args = new object[] {
                    SBUS_num_};
            object[] _ret = _behavior.Invoke(1, _args);
            // Unboxing needs exactly a boxed int. A boxed long or double throws
            // InvalidCastException, and a null result throws NullReferenceException.
            width = ((int)(_ret[0]));
        }
        
        /// <summary>
        /// Queries the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Returned value can be:..</p></param>
        public virtual void Query(int SBUS_num_, out int width) {
            object[] _args = new object[] {
                    SBUS_num_};
            object[] _ret = _behavior.Invoke(1, _args);
            width = ((int)(_ret[0]));
        }
        
        /// <summary>
        /// Queries the pulse width value in the UART SBUS trigger condition in pulse mode.
        /// </summary>
        /// <param name="SBUS_num_">Selects SBUS instance : 1, 2</param>
        /// <param name="width"><p>Returned value can be:..</p></param>
        public virtual void Query(object SBUS_num_, out int width) {
            object _SBUS_num_ = SBUS_num_;
            // Only the instance argument is mapped. A null that is already null stays null.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _SBUS_num_ = null;
            }
            object[] _args = new object[] {
                    _SBUS_num_};
            object[] _ret = _behavior.Invoke(1, _args);
            width = ((int)(_ret[0]));
        }
    }
}
