/*
 * Exposes the HARDcopy:FACTors SCPI node as one set operation with three argument forms and one
 * integer query. All three Command overloads go to syntax 0 and differ only in the boxed value
 * placed in the parameter array, so the behavior decides how a bool, an int or a string is
 * written. Query uses syntax 1, and the two timeout properties read and write the timeout stored
 * on those same syntax descriptions.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.HARDcopy.FACTors {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI;
    using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class FACTorsClass {
        
        /// <summary>
        /// Null when the node lookup threw NullReferenceException; every member then fails when
        /// used.
        /// </summary>
        private IBehavior _behavior;
        
        internal FACTorsClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("HARDcopy:FACTors")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Index 0 is shared by all three Command overloads, so this one timeout covers
                // each of them.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The bool is boxed as a bool and is not converted to 1 or 0 here.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(int boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Command(string boolean) {
            object[] parameters = new object[] {
                    boolean};
            _behavior.Invoke(0, parameters);
        }
        
        public virtual void Query(out int factors) {
            object[] parameters = new object[] {
                    };
            object[] resultValue;
            resultValue = _behavior.Invoke(1, parameters);
            // Unboxing requires the element to be a boxed int exactly; a boxed long or double, or
            // null, throws here.
            factors = ((int)(resultValue[0]));
        }
    }
}
