/*
 * Binds TRIGger:TRANsition:SOURce to a string command and query. The constructor resolves the
 * behavior from the source, and each member then selects a syntax by index: 0 for the command
 * side, 1 for the query side.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.SOURce {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class SOURceClass {
        private IBehavior _behavior;

        /// <summary>
        /// A null result somewhere in the lookup chain raises NullReferenceException, which is
        /// caught, so _behavior stays null and every member throws on first use.
        /// </summary>
        internal SOURceClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"TRIGger:TRANsition:SOURce")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }

        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(string source) {
            object[] _params = new object[] {
                    source};
            // The string is forwarded unchanged as the single element for syntax 0.
            _behavior.Invoke(0, _params);
        }

        public virtual void Query(out string source) {
            object[] _params = new object[0];
            object[] _result = _behavior.Invoke(1, _params);
            // The first element must be a string or null; any other type throws
            // InvalidCastException.
            source = ((string)(_result[0]));
        }
    }
}
