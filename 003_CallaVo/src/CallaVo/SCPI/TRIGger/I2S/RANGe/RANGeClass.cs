namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.I2S.RANGe {
    using System;
    
    
    #pragma warning disable 1591
    
    /// <summary>
    /// Wraps TRIGger:I2S:RANGe, which has five syntaxes. Four setters cover every int/string mix of
    /// upper and lower at indices 0 to 3, and one query sits at index 4. Each CommandNTimeout or
    /// Query5Timeout must stay on the same index as its method's Invoke call.
    /// </summary>
    public class RANGeClass {
        
        private global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RANGeClass(global::Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath HPath = null;
            global::Keysight.CommandExpert.InstrumentAbstraction.IResource resource = null;
            HPath = new global::Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:I2S:RANGe");
            // A NullReferenceException from the lookup is absorbed and leaves _behavior null, so
            // nothing fails here but later members dereference null.
            try {
                resource = rh.GetNode("SCPI", HPath).Resource;
                _behavior = ((global::Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int Command1Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int Command2Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Syntax 2 is the string-upper, int-lower form, which is the one Command3 invokes.
        /// </summary>
        public virtual int Command3Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        public virtual int Command4Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[3])).Timeout = value;
            }
        }
        
        public virtual int Query5Timeout {
            get {
                return ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((global::Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[4])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:I2S:RANGe &lt;upper&gt;,&lt;lower&gt;".
        /// </summary>
        /// <param name="upper">A value of type int corresponding to command
        ///         parameter &lt;upper&gt;.</param>
        /// <param name="lower">A value of type int corresponding to command
        ///         parameter &lt;lower&gt;.</param>
        public virtual void Command1(int upper, int lower) {
            object[] _params = new object[2];
            // Argument order follows the command text, upper first and lower second. Swapping them
            // sends each value into the other slot.
            _params[0] = ((object)(upper));
            _params[1] = ((object)(lower));
            _behavior.Invoke(0, _params);
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:I2S:RANGe &lt;upper&gt;,&lt;lower&gt;".
        /// </summary>
        /// <param name="upper">A value of type int corresponding to command
        ///         parameter &lt;upper&gt;.</param>
        /// <param name="lower">A value of type string corresponding to command
        ///         parameter &lt;lower&gt;.</param>
        public virtual void Command2(int upper, string lower) {
            object[] _params = new object[2];
            _params[0] = ((object)(upper));
            _params[1] = ((object)(lower));
            // Each overload must invoke its own index because the four syntaxes differ in
            // parameter types. Index 1 is int upper with string lower.
            _behavior.Invoke(1, _params);
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:I2S:RANGe &lt;upper&gt;,&lt;lower&gt;".
        /// </summary>
        /// <param name="upper">A value of type string corresponding to command
        ///         parameter &lt;upper&gt;.</param>
        /// <param name="lower">A value of type int corresponding to command
        ///         parameter &lt;lower&gt;.</param>
        public virtual void Command3(string upper, int lower) {
            object[] _params = new object[2];
            _params[0] = ((object)(upper));
            _params[1] = ((object)(lower));
            _behavior.Invoke(2, _params);
        }
        
        /// <summary>
        /// Setter for command ":TRIGger:I2S:RANGe &lt;upper&gt;,&lt;lower&gt;".
        /// </summary>
        /// <param name="upper">A value of type string corresponding to command
        ///         parameter &lt;upper&gt;.</param>
        /// <param name="lower">A value of type string corresponding to command
        ///         parameter &lt;lower&gt;.</param>
        public virtual void Command4(string upper, string lower) {
            object[] _params = new object[2];
            _params[0] = ((object)(upper));
            _params[1] = ((object)(lower));
            _behavior.Invoke(3, _params);
        }
        
        /// <summary>
        /// Getter for query ":TRIGger:I2S:RANGe?".
        /// </summary>
        /// <param name="upper">A value of type int corresponding to query
        ///         return value &lt;upper&gt;.</param>
        /// <param name="lower">A value of type int corresponding to
        ///         query return value &lt;lower&gt;.</param>
        public virtual void Query5(out int upper, out int lower) {
            object[] _params = new object[0];
            // Both values come back in one array, ordered upper then lower.
            global::System.Array _returns = _behavior.Invoke(4, _params);
            // Each element is unboxed to int. A null element throws NullReferenceException, and a
            // boxed value of another numeric type throws InvalidCastException even if it would
            // fit.
            upper = ((int)(_returns.GetValue(0)));
            lower = ((int)(_returns.GetValue(1)));
        }
    }
    #pragma warning restore 1591
}
