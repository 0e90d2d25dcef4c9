/*
 * Wraps the SCPI node at MEASure:TIEFilter:TYPE, whose setting travels as text both ways. Command
 * sends a one-element string array through syntax 0, and Query reads a string back through syntax
 * 1. The constructor's lookup fills the single behavior field, and each timeout property edits the
 * syntax that has its call's index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.TYPE {
    using System;
    
    
    public class TYPEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TYPEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A null rh, or a null node from GetNode, is caught below and leaves _behavior
                // null, so later members throw instead of the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEFilter:TYPE")).Resource));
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
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(string type) {
            object[] _parameterValues = new object[] {
                    type};
            this._behavior.Invoke(0, _parameterValues);
        }
        
        public virtual void Query(out string type) {
            object[] _parameterValues = new object[] {
                    };
            object[] _returnValues = this._behavior.Invoke(1, _parameterValues);
            // Reference cast: a null first element gives a null type, while a non-string element
            // throws InvalidCastException.
            type = ((string)(_returnValues[0]));
        }
    }
}
