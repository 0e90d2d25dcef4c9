/*
 * Wraps the ACQuire:SRATe node as a read-only integer. Its only syntax, at slot 0, is the query,
 * so QueryTimeout and Query both use index 0.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SRATe {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Integer property <code>ACQuire:SRATe</code>
    /// </summary>
    public class SRATeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SRATeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // A swallowed NullReferenceException leaves _behavior null, and Query and QueryTimeout
            // then throw.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SRATe")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 because this node exposes no set syntax.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:SRATe?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="sample_rate"></param>
        public virtual void Query(out int sample_rate) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(0, inValues);
            // Element 0 is unboxed to int, so a result of any other boxed type throws
            // InvalidCastException.
            sample_rate = ((int)(outValues[0]));
        }
    }
}
