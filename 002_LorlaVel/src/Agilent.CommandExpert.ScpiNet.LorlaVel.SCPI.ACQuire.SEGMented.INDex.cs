/*
 * Wraps the ACQuire:SEGMented:INDex node as an integer that can be set and read back. The
 * constructor resolves the node by its full path. Command(int) and Command(string) both invoke
 * syntax slot 0 and Query invokes slot 1. CommandTimeout and QueryTimeout edit the Timeout on
 * those two slots, so each timeout affects only the matching kind of call.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.INDex {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Integer property <code>ACQuire:SEGMented:INDex</code>
    /// </summary>
    public class INDexClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal INDexClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // If this lookup throws NullReferenceException, the exception is discarded and
            // _behavior remains null. Each later property or method then throws
            // NullReferenceException.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SEGMented:INDex")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Changing this value changes the Timeout of the syntax that Command invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Changing this value changes the Timeout of the syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:SEGMented:INDex</code> command function corresponding to 
        /// </summary>
        /// <param name="index">Integer property</param>
        public virtual void Command(int index) {
            object[] inValues = new object[] {
                    index};
            object[] outValues;
            // The index is boxed into a one-element array. This class does no bounds check on it.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:SEGMented:INDex</code> command function corresponding to 
        /// </summary>
        /// <param name="index">Integer property</param>
        public virtual void Command(string index) {
            object[] inValues = new object[] {
                    index};
            object[] outValues;
            // The text is passed as given to the same syntax as the int overload.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:SEGMented:INDex?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="index">Integer property</param>
        public virtual void Query(out int index) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // An unboxing cast, so element 0 must be a boxed int. Otherwise this throws
            // InvalidCastException, or NullReferenceException if the element is null.
            index = ((int)(outValues[0]));
        }
    }
}
