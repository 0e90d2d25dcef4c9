/*
 * Wraps the ACQuire:POINts node as a read-only integer. With no Command, the behavior's single
 * syntax at slot 0 is the query, and QueryTimeout edits that same slot.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.POINts {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Integer property <code>ACQuire:POINts</code>
    /// </summary>
    public class POINtsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal POINtsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:POINts")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // The query sits at index 0 here, unlike the two-slot wrappers where it sits at
                // index 1, because this node has only a query syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:POINts?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="points_argument"></param>
        public virtual void Query(out int points_argument) {
            object[] inValues = new object[0];
            object[] outValues;
            // Invoke receives an empty argument array because the query takes no parameters.
            outValues = _behavior.Invoke(0, inValues);
            // Element 0 is unboxed, so a result that is not a boxed int throws
            // InvalidCastException.
            points_argument = ((int)(outValues[0]));
        }
    }
}
