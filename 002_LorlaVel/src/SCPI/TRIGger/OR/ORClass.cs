namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.OR {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for the TRIGger:OR node. Command runs syntax 0 of the behavior and Query runs syntax
    /// 1, which is why the timeouts below use those indexes.
    /// </summary>
    public class ORClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException during the node lookup is swallowed and _behavior stays null.
        /// Construction then succeeds, but every member throws on first use.
        /// </summary>
        internal ORClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:OR", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, the syntax Command invokes.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, the syntax Query invokes.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Action performed on edges (AND/OR) present on selected channels or digital channels when the Edge trigger is selected This command selects AND (all sources must meet slope criteria) or OR (any source) combinations. LField Values: AND | OR
        /// </summary>
        public virtual void Command(string @string) {
            // The AND or OR keyword is sent as given; nothing here checks it against the listed
            // values.
            object[] arguments = new object[] {
                    @string};
            _behavior.Invoke(0, arguments);
        }
        
        public virtual void Query(out string @string) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // The first result must be a string or null, otherwise the cast throws
            // InvalidCastException.
            @string = ((string)(results[0]));
        }
    }
}
