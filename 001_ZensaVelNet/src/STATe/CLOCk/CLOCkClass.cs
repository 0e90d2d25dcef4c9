namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.CLOCk
{
    
    
    /// <summary>
    /// CLOCkClass based on a SCPI 'command,query' node.
    /// </summary>
    public class CLOCkClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// CLOCkClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A NullReferenceException from the lookup is caught and leaves _behavior null, so
                // the STATeClass constructor can finish.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:STATe:CLOCk")).Resource));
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
            // The value is kept on the syntax description and applies to every later Command call.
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
        
        /// <param name="clock">
        /// Enum:
        ///      ONE -> Use Clock one data stream to find edge. [DPtogether]
        ///      TWO -> Use Clock two data stream. [DPtogether]
        ///      AUTO -> Use first detected clock player as clock one. [DPtogether]
        ///      EXT -> Use external clock input for clock one. [DPtrigout]
        ///      APAGain -> Use APA input streams as clock one. [DPautopatgain]
        ///      PCHange -> Use pattern change algorithm to detect clock. [DPtrigout]
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string clock)
        {
            object[] _parameters = new object[1];
            _parameters[0] = clock;
            // The clock word is forwarded unchanged; nothing here checks it against the listed
            // values.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="clock">
        /// STRING
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(out string clock)
        {
            // The query syntax takes no arguments.
            object[] _parameters = new object[0];
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // Only the first returned element is read, cast to string.
            clock = ((string)(returnData[0]));
        }
    }
}
