/*
 * Wraps the instrument command node found at the path ACQuire:COUNt as an integer that can be sent
 * and read back. The constructor looks the node up once through the given source and keeps its
 * behavior. Both Command overloads go through syntax slot 0, and Query goes through slot 1.
 * CommandTimeout and QueryTimeout read and write the Timeout of those same two slots, so a timeout
 * changed here applies to the next Command or Query call.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COUNt {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Integer property <code>ACQuire:COUNt</code>
    /// </summary>
    public class COUNtClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COUNtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // If the lookup throws NullReferenceException, it is caught and _behavior stays null,
            // and every member below then throws NullReferenceException on use. A Resource that is
            // not an IBehavior throws InvalidCastException out of the constructor.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:COUNt")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Slot 0 is the same syntax that both Command overloads invoke.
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
                // Slot 1 is the same syntax that Query invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:COUNt</code> command function corresponding to 
        /// </summary>
        /// <param name="count">Integer property</param>
        public virtual void Command(int count) {
            object[] inValues = new object[] {
                    count};
            object[] outValues;
            // The int is boxed into a one-element argument array for the set syntax.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:COUNt</code> command function corresponding to 
        /// </summary>
        /// <param name="count">Integer property</param>
        public virtual void Command(string count) {
            object[] inValues = new object[] {
                    count};
            object[] outValues;
            // Uses the same slot as the int overload, and the text goes through as the argument
            // unchanged, so this class does no parsing or range check.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:COUNt?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="count_argument">Integer property</param>
        public virtual void Query(out int count_argument) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // This is an unboxing cast, so element 0 must be a boxed int. Any other type throws
            // InvalidCastException, and a null element throws NullReferenceException.
            count_argument = ((int)(outValues[0]));
        }
    }
}
