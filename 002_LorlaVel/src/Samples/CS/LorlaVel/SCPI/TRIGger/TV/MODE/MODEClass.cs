/*
 * Wraps TRIGger:TV:MODE as a string that can be written and read back. The behavior is resolved
 * once in the constructor. Index 0 serves Command and CommandTimeout, and index 1 serves Query and
 * QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.MODE {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    public class MODEClass {
        private IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException here is caught, leaving _behavior null, so every member below
        /// throws when first called.
        /// </summary>
        internal MODEClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"TRIGger:TV:MODE")).Resource));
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

        public virtual void Command(string mode) {
            object[] _params = new object[] {
                    mode};
            _behavior.Invoke(0, _params);
        }

        /// <summary>
        /// The output parameter is named value rather than mode, but it carries the same setting
        /// that Command sends.
        /// </summary>
        public virtual void Query(out string value) {
            object[] _params = new object[0];
            object[] _result = _behavior.Invoke(1, _params);
            // The cast accepts a string or null in element 0 and throws InvalidCastException for
            // anything else.
            value = ((string)(_result[0]));
        }
    }
}
