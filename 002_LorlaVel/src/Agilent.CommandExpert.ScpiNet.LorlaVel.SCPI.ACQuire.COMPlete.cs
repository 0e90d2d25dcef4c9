namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACQuire.COMPlete {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Integer property <code>ACQuire:COMPlete</code>
    /// </summary>
    public class COMPleteClass {
        
        /// <summary>
        /// Resolved once in the constructor and used by every member below. If the lookup throws
        /// NullReferenceException it stays null, and each member then throws on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COMPleteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            // The path text must match the node name under the SCPI root exactly. Only the
            // resolved behavior is kept, not the source rh.
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:COMPlete")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] is the command form and Syntaxes[1] the query form. These match the
                // indices passed to Invoke below.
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
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <code>ACQuire:COMPlete</code> command function corresponding to 
        /// </summary>
        /// <param name="complete">Completion is specified as a percentage of the minimum count. For example, if you want all acquisitions to be complete when the minimum count has been averaged, set the completion to <code>100 </code> percent.</param>
        public virtual void Command(int complete) {
            object[] inValues = new object[] {
                    complete};
            object[] outValues;
            // Invoke index 0 is the command syntax, and its result array is not read.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:COMPlete</code> command function corresponding to 
        /// </summary>
        /// <param name="complete">Completion is specified as a percentage of the minimum count. For example, if you want all acquisitions to be complete when the minimum count has been averaged, set the completion to <code>100 </code> percent.</param>
        public virtual void Command(string complete) {
            object[] inValues = new object[] {
                    complete};
            object[] outValues;
            // The text is passed through unchanged, with no range check here.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <code>ACQuire:COMPlete?</code> QUERY function corresponding to 
        /// </summary>
        /// <param name="completion_criteria">Completion is specified as a percentage of the minimum count. For example, if you want all acquisitions to be complete when the minimum count has been averaged, set the completion to <code>100 </code> percent.</param>
        public virtual void Query(out int completion_criteria) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // The unboxing cast needs a boxed int exactly; any other boxed type throws
            // InvalidCastException.
            completion_criteria = ((int)(outValues[0]));
        }
    }
}
