namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.HTIMe
{
    
    
    /// <summary>
    /// HTIMeClass based on a SCPI 'command,query' node.
    /// </summary>
    public class HTIMeClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// HTIMeClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal HTIMeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A NullReferenceException during the lookup is caught and leaves _behavior null,
                // so the object is still created.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SHOLd:HTIMe")).Resource));
            }
            catch (System.NullReferenceException)
            {
            }
        }
        
        /// <summary>
        /// The timeout in milliseconds of command 'Command'.
        /// </summary>
        public virtual int CommandTimeout
        {
            get
            {
                // Index 0 is the command syntax shared by all three Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // The setter changes the syntax description, so all three Command overloads see the
            // new timeout.
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The timeout in milliseconds of command 'Query'.
        /// </summary>
        public virtual int QueryTimeout
        {
            get
            {
                // Index 1 is the query syntax read by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <param name="time">
        /// double, (float)
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(double time)
        {
            object[] _parameters = new object[1];
            _parameters[0] = time;
            // The value is boxed and sent as a bare number with no unit attached.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="time">
        /// double, (float)
        /// </param>
        /// <param name="timeUnits">
        /// &lt;float&gt; UNITS:ps|ns|us|ms|s
        /// &lt;numeric&gt; UNITS:None
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        ///
        ///                 Valid values of parameter 'timeUnits' are:
        ///                 ps
        ///                 ns
        ///                 us
        ///                 ms
        ///                 s
        /// </remarks>
        public virtual void Command(double time, string timeUnits)
        {
            // Value and unit travel as one UnitaryValue, so the array still holds a single
            // element; Command(2.5, "ns") sends 2.5 tagged with ns.
            object[] _parameters = new object[1];
            _parameters[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(time, timeUnits);
            // This overload uses the same syntax index 0 as the unitless one; only the shape of
            // the parameter differs.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="time">
        /// Enum:
        ///      MIN -> Set hold time to minimum
        ///      MAX -> Set hold time to maximum
        ///      DEFault -> Set hold time to default
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string time)
        {
            object[] _parameters = new object[1];
            _parameters[0] = time;
            // MIN, MAX and DEFault go through the same command syntax as numeric times.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="time">
        /// double, (float)
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(out double time)
        {
            object[] _parameters = new object[0];
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // Unboxing needs a boxed double exactly; a boxed float or a string in element 0 throws
            // InvalidCastException.
            time = ((double)(returnData[0]));
        }
    }
}
