namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.MODE
{
    
    
    /// <summary>
    /// MODEClass based on a SCPI 'command,query' node.
    /// </summary>
    public class MODEClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// MODEClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A NullReferenceException from the lookup is caught and leaves _behavior null, so
                // construction still succeeds.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SHOLd:MODE")).Resource));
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
                // Index 0 is the command syntax, matching Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // The new timeout is kept on the syntax description and used by every later Command
            // call.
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
                // Index 1 is the query syntax, matching Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <param name="mode">
        /// Enum:
        ///      HOLD -> Hold slew rate measurement
        ///      TRACk -> Track slew rate measurement
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string mode)
        {
            object[] _parameters = new object[1];
            _parameters[0] = mode;
            // The mode word, "HOLD" or "TRACk", is passed through without checking.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="mode">
        /// STRING
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(out string mode)
        {
            // The query syntax takes no arguments.
            object[] _parameters = new object[0];
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // Element 0 of the reply is cast to string; other types throw InvalidCastException.
            mode = ((string)(returnData[0]));
        }
    }
}
