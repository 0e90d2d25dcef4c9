/*
 * Wraps TRIGger:DELay:TDELay:TIME. Three Command overloads set the value, and a Query reads it
 * back as a double. Every overload sends exactly one argument to syntax 0: a bare double, a
 * UnitaryValue pairing a number with a units string, or a raw string. Query and QueryTimeout use
 * syntax 1, and CommandTimeout uses syntax 0.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.TDELay.TIME {
    using System;
    
    
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the node by path. A NullReferenceException is caught, and the field is then
        /// left null.
        /// </summary>
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DELay:TDELay:TIME")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by all three Command overloads.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The double is boxed and sent without any units.
        /// </summary>
        public virtual void Command(double delay) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = delay;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// The value and its units are combined into one UnitaryValue, so the array still has
        /// length 1 rather than two slots; for example Command(2.5, u) sends [UnitaryValue(2.5,
        /// u)].
        /// </summary>
        public virtual void Command(double delay, string delayUnits) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(delay, delayUnits);
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// The string goes to the same syntax 0 as text, unconverted.
        /// </summary>
        public virtual void Command(string delay) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = delay;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// Unboxes the first output as double; an output boxed as any other type throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(out double delay) {
            object[] __inputParameters = new object[0];
            object[] __outputParameters = this._behavior.Invoke(1, __inputParameters);
            delay = ((double)(__outputParameters[0]));
        }
    }
}
