namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce
{
    
    
    /// <summary>
    /// CSOurceClass based on a SCPI 'command,query' node.
    /// </summary>
    public class CSOurceClass
    {
        
        /// <summary>
        /// IBehavior object to allow access to useful IBehavior object methods
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// EDGE subnode field
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.EDGE.EDGEClass _EDGEField;
        
        /// <summary>
        /// CSOurceClass Constructor.
        /// </summary>
        /// <param name="rh">
        /// ISource interface to SCPI hierarchy
        /// </param>
        internal CSOurceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            // If the lookup throws NullReferenceException, construction still completes and
            // _behavior stays null; every member below that uses _behavior expects the lookup to
            // have succeeded.
            try
            {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SHOLd:CSOurce")).Resource));
            }
            catch (System.NullReferenceException)
            {
            }
            // The EDGE child is created outside the try, so it is built and resolves its own path
            // even when the lookup above was caught.
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.EDGE.EDGEClass(rh);
        }
        
        /// <summary>
        /// The timeout in milliseconds of command 'Command'.
        /// </summary>
        public virtual int CommandTimeout
        {
            get
            {
                // Syntaxes[0] is the command syntax; this index must stay the same as the 0 that
                // Command passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            // The value is written to the syntax description, so it applies to every later Command
            // call through this node.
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
                // Syntaxes[1] is the query syntax, the same index that Query passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// EDGE Node
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.SHOLd.CSOurce.EDGE.EDGEClass EDGE
        {
            get
            {
                return this._EDGEField;
            }
        }
        
        /// <param name="csource">
        /// Enum:
        ///      CLOCk -> Use clock pattern
        ///      EDGE -> Use CLOCk edge
        ///      TRIGger -> Generate clock or edge and use CLOCk edge 
        /// </param>
        /// 
        /// <remarks>
        /// Command method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[0]:
        /// </remarks>
        public virtual void Command(string csource)
        {
            object[] _parameters = new object[1];
            _parameters[0] = csource;
            // The string is sent unchanged; one of the listed words such as "CLOCk" is expected,
            // and nothing here checks it.
            _behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <param name="csource">
        /// STRING
        /// </param>
        /// 
        /// <remarks>
        /// Query method support for <see cref="IBehavior.Invoke"></see> call IBehavior.Syntaxes[1]:
        /// </remarks>
        public virtual void Query(out string csource)
        {
            // The query syntax takes no arguments, so the array is empty.
            object[] _parameters = new object[0];
            object[] returnData;
            returnData = _behavior.Invoke(((uint)(1)), _parameters);
            // Only the first returned element is read; a result that is not a string throws
            // InvalidCastException.
            csource = ((string)(returnData[0]));
        }
    }
}
