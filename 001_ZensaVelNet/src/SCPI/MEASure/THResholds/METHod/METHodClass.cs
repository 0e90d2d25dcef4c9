using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.THResholds.METHod {
    /// <summary>
    /// Class wrapper for SCPI commands.
    /// </summary>
    public class METHodClass {
        /// <summary>
        /// The underlying behavior.
        /// </summary>
        private IBehavior _behavior;
        /// <summary>
        /// Builds the wrapper for MEASure:THResholds:METHod. A NullReferenceException during the
        /// lookup is swallowed and leaves _behavior null.
        /// </summary>
        internal METHodClass(ISource rh) {
            try {
                _behavior =  ((IBehavior)(((rh.GetNode("SCPI", new HierarchyPath("MEASure:THResholds:METHod"))).Resource)));
                return;
            }
            catch ( System.NullReferenceException ) {
            }
        }
        /// <summary>
        /// Command timeout.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// Query timeout.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>
        /// MEASure:THResholds:METHod &lt;SourceList&gt;, {PERCent | ABSolute | HYSTeresis | TOPBase};
        /// Configures method to calculate measurement thresholds.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="method">
        /// Parameter method. Range: PERCent, ABSolute, HYSTeresis, TOPBase.
        ///Default value is PERCent.</param>
        public virtual void Command(string source , string method ) {
            // The method names match the sibling ABSolute, HYSTeresis, PERCent and TOPBase nodes
            // under THResholds. The text is passed on without checking it against that list.
            object[] arg = new object[] { source, method };
            _behavior.Invoke(0, arg );
        }
        /// <summary>
        /// MEASure:THResholds:METHod? &lt;SourceList&gt;;
        /// Query the method used to calculate measurement thresholds.
        /// </summary>
        /// <param name="source">
        /// Parameter source. Range: CH1 - CH4.</param>
        /// <param name="method">
        /// Returned Method Type.</param>
        public virtual void Query(string source , out string method ) {
            object[] arg = new object[] { source };
            object[] res = _behavior.Invoke(1, arg );
            // The method comes back as text. A cast to string throws if the behavior returns
            // another type.
            method = ((string)(res[0]));
        }
    }
}
