namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LTYPe
{
    
    
    /// <summary>
    /// LTYPeClass based on a SCPI 'command,query' node.
    /// </summary>
    public class LTYPeClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// LTYPeClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal LTYPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // A NullReferenceException from the lookup is caught and leaves _behavior null, so
                // the parent constructor continues.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:STATe:LTYPe")).Resource));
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
            // The new timeout is stored on the syntax description and affects all later Command
            // calls.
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
        
        /// <param name="logicType">
        /// Enum:
        ///      NOCLock -> No clock based on dynamic state. i.e. clockless state trigger.
        ///      ONECLock -> One clock stream needed to trigger on state. i.e. state trigger over one clock cycle.
        ///      TWOCLocks -> Two clock streams needed to trigger on state. i.e. two clock edge state trigger.
        ///      ALLCLocks -> Require all clocks needed to trigger on state. i.e. multi clock edge state trigger.
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string logicType)
        {
            object[] _parameters = new object[1];
            _parameters[0] = logicType;
            // The logic type, for example "ONECLock", is passed as given without checking.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="logicType">
        /// STRING
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(out string logicType)
        {
            // The query syntax takes no arguments.
            object[] _parameters = new object[0];
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // Element 0 is cast to string; other types throw InvalidCastException.
            logicType = ((string)(returnData[0]));
        }
    }
}
