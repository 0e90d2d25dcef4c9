/*
 * Wraps TRIGger:DELay:EDELay:COUNt. Two Command overloads set it from an int or from a string, and
 * Query reads it back as an int. Both overloads invoke syntax 0 with one argument and differ only
 * in the boxed type they send. Query and QueryTimeout share syntax 1, just as Command and
 * CommandTimeout share syntax 0.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.DELay.EDELay.COUNt {
    using System;
    
    
    public class COUNtClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up the node once by path; a NullReferenceException is caught, and the field is
        /// then left null.
        /// </summary>
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DELay:EDELay:COUNt")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, used by both Command overloads.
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
        /// The int is boxed into the single argument slot.
        /// </summary>
        public virtual void Command(int edge_number) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = edge_number;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// Uses the same syntax 0 as the int overload, but the string is passed through as text.
        /// </summary>
        public virtual void Command(string edge_number) {
            object[] __inputParameters = new object[1];
            __inputParameters[0] = edge_number;
            this._behavior.Invoke(0, __inputParameters);
        }
        
        /// <summary>
        /// The first output is unboxed to int. A value boxed as any other numeric type throws
        /// InvalidCastException, and a null output throws NullReferenceException.
        /// </summary>
        public virtual void Query(out int edge_number) {
            object[] __inputParameters = new object[0];
            object[] __outputParameters = this._behavior.Invoke(1, __inputParameters);
            edge_number = ((int)(__outputParameters[0]));
        }
    }
}
