/*
 * Wraps the ACQuire:SEGMented:ANALyze node as an action that takes no arguments and returns no
 * result. Command invokes syntax slot 0 with an empty argument array, and CommandTimeout reads or
 * sets that same slot, so change the timeout before calling Command.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.ANALyze {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Command <code>ACQuire:SEGMented:ANALyze</code>
    /// </summary>
    public class ANALyzeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ANALyzeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // A NullReferenceException during lookup is swallowed, after which both Command and
            // CommandTimeout throw on the null field.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SEGMented:ANALyze")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:SEGMented:ANALyze</code> command function corresponding to 
        /// </summary>
        public virtual void Command() {
            // The array is empty because this syntax has no parameters.
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(0, inValues);
        }
    }
}
