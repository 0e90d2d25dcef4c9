namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.STATe.LOGic
{
    
    
    /// <summary>
    /// LOGicClass based on a SCPI 'command,query' node.
    /// </summary>
    public class LOGicClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// LOGicClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal LOGicClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                // If the lookup throws NullReferenceException, it is caught and _behavior stays
                // null; construction still succeeds.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:STATe:LOGic")).Resource));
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
                // Index 0 is the two-argument command syntax used by Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // The timeout set here is stored on the syntax description and used by every later
            // Command call.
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
                // Index 1 is the one-argument query syntax used by Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <param name="str">
        /// Enum:
        ///      D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15 | D16 | D17 | D18 | D19 | D20 | D21 | D22 | D23 | D24 | D25 | D26 | D27 | D28 | D29 | D30 | D31 -> Stream to set polarity
        /// </param>
        /// <param name="logic">
        /// Enum:
        ///      X -> Don't care
        ///      L -> Low
        ///      H -> High
        ///      C -> Clock (invalid for state)
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string str, string logic)
        {
            // The order is stream first, then logic level; Command("D3", "H") sets stream D3 to
            // High, and swapping the two changes the meaning.
            object[] _parameters = new object[2];
            _parameters[0] = str;
            _parameters[1] = logic;
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="str">
        /// STRING, Query value: D0? | D1? | D2? | D3? | D4? | D5? | D6? | D7? | D8? | D9? | D10? | D11? | D12? | D13? | D14? | D15? | D16? | D17? | D18? | D19? | D20? | D21? | D22? | D23? | D24? | D25? | D26? | D27? | D28? | D29? | D30? | D31?
        /// </param>
        /// <param name="logic">
        /// STRING
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(string str, out string logic)
        {
            // Unlike most queries in this hierarchy, this one takes an argument, the stream name,
            // for example "D3".
            object[] _parameters = new object[1];
            _parameters[0] = str;
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // The stream's logic level comes back as element 0, cast to string.
            logic = ((string)(returnData[0]));
        }
    }
}
