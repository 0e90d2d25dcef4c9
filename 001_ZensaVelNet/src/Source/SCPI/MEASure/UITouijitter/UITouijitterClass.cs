/*
 * Wraps the SCPI node at MEASure:UITouijitter. Command sends source and N through syntax 0. The
 * two queries send no parameters and read results from syntaxes 1 and 2, the indexes the two query
 * timeout properties read and write. All members share the behavior the constructor looks up,
 * which stays null if that lookup throws.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.UITouijitter {
    using System;
    
    
    public class UITouijitterClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal UITouijitterClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from a null rh or a null node is swallowed, leaving
                // _behavior null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:UITouijitter")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QuerySendValidOnTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual int QuerySendValidOffTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The parameter order is source, then N. N travels as a boxed int here and as text in the
        /// next overload, with no conversion between the two.
        /// </summary>
        public virtual void Command(string source, int N) {
            object[] _parameterValues = new object[] {
                    source,
                    N};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        public virtual void Command(string source, string N) {
            object[] _parameterValues = new object[] {
                    source,
                    N};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        public virtual void QuerySendValidOn(out double @string, out int result_state) {
            object[] _parameterValues = new object[] {
                    };
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            @string = ((double)(_returnValues[0]));
            result_state = ((int)(_returnValues[1]));
        }
        
        /// <summary>
        /// Reads only element 0 of syntax 2's results. The @ prefix lets the keyword string serve
        /// as a parameter name.
        /// </summary>
        public virtual void QuerySendValidOff(out double @string) {
            object[] _parameterValues = new object[] {
                    };
            object[] _returnValues = this._behavior.Invoke(2, _parameterValues);
            @string = ((double)(_returnValues[0]));
        }
    }
}
