/*
 * Groups three child wrappers under ACQuire:SEGMented and holds no behavior of its own, so it
 * sends nothing to the instrument itself. The constructor hands the same source to each child, and
 * each child resolves its own node. The three properties then return those instances.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Represents the SCPI <code>ACQuire:SEGMented</code> subsystem for the DSO-X/MSO-X 3000 Series Oscilloscopes series's SCPI subsystem node.
    /// </summary>
    public class SEGMentedClass {
        
        /// <summary>
        /// Created once in the constructor and never reassigned.
        /// </summary>
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.ANALyze.ANALyzeClass _ANALyzeField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass _COUNtField;
        
        private global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass _INDexField;
        
        internal SEGMentedClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // The children are built in this order. An exception other than NullReferenceException
            // from one child's constructor aborts this constructor, and the later children are not
            // created.
            _ANALyzeField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.ANALyze.ANALyzeClass(rh);
            _COUNtField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass(rh);
            _INDexField = new global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass(rh);
        }
        
        /// <summary>
        ///     <code>ACQuire:SEGMented</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.ANALyze.ANALyzeClass ANALyze {
            get {
                // Returns the instance made in the constructor, so every read yields the same
                // object, and that object is never null once construction has finished.
                return this._ANALyzeField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire:SEGMented</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }
        
        /// <summary>
        ///     <code>ACQuire:SEGMented</code> subsystem.
        /// </summary>
        public virtual global::Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.SEGMented.INDex.INDexClass INDex {
            get {
                return this._INDexField;
            }
        }
    }
}
