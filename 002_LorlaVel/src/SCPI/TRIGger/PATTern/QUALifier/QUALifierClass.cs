namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.QUALifier {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.DataModel;
    
    
    /// <summary>
    /// Wrapper for TRIGger:PATTern:QUALifier. Its keyword selects which of the GREaterthan,
    /// LESSthan or RANGe settings the summary says apply.
    /// </summary>
    public class QUALifierClass {
        
        private IBehavior _behavior;
        
        /// <summary>
        /// A swallowed lookup failure leaves _behavior null until first use.
        /// </summary>
        internal QUALifierClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("TRIGger:PATTern:QUALifier", null)).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 matches Invoke(0) in Command.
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
        /// Index 1 matches Invoke(1) in Query.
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
        /// Specifies whether or not to use time qualification in a pattern search. If pattern qualifier is set to RANGe then when the last edge that makes the pattern true is detected, the pattern is only true if it stays true for the greterthanTime. LField Valid values include: GREaterthan | LESSthan | RANGe
        /// </summary>
        public virtual void Command(string qualifier) {
            // The qualifier string is sent unchecked; the summary lists GREaterthan, LESSthan and
            // RANGe as valid.
            object[] arguments = new object[] {
                    qualifier};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Specifies whether or not to use time qualification in a pattern search. If pattern qualifier is set to RANGe then when the last edge that makes the pattern true is detected, the pattern is only true if it stays true for the greterthanTime. LField Valid values include: GREaterthan | LESSthan | RANGe
        /// </summary>
        public virtual void Query(out string qualifier) {
            object[] arguments = new object[0];
            object[] results = _behavior.Invoke(1, arguments);
            // The result must be a string or null, or the cast throws.
            qualifier = ((string)(results[0]));
        }
    }
}
