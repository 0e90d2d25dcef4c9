namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.AER {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// Represents the SCPI <code>AER</code> subsystem for the DSO-X/MSO-X 3000 Series Oscilloscopes series's SCPI subsystem node.
    /// </summary>
    public class AERClass {
        
        /// <summary>
        /// Null if the lookup throws NullReferenceException, and members then fail on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal AERClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AER")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// <para>Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/></para>
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // This node only has a query, so its query syntax sits at index 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <para>&lt;code&gt;AER?&lt;/code&gt; QUERY function corresponding to </para>
        /// </summary>
        /// <param name="value">0 if the event queue is empty. Any other value if events are in the queue.</param>
        public virtual void Query(out int value) {
            object[] inValues = new object[0];
            object[] outValues;
            // No arguments go out, and index 0 is the only syntax.
            outValues = _behavior.Invoke(0, inValues);
            // Unboxing throws InvalidCastException unless the first result is a boxed int.
            value = ((int)(outValues[0]));
        }
    }
}
