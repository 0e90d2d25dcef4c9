namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.ACTivity {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System;
    
    
    /// <summary>
    /// <para>Represents the SCPI <code>ACTivity</code> subsystem for the DSO-X/MSO-X 3000 Series Oscilloscopes series's SCPI subsystem node.</para>
    /// </summary>
    public class ACTivityClass {
        
        /// <summary>
        /// Null if the lookup throws NullReferenceException, and members then fail on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ACTivityClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try{
            _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACTivity")).Resource));
            } catch (System.NullReferenceException ex){}
        }
        
        /// <summary>
        /// <para>Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/></para>
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax and index 1 the query, matching the Invoke calls
                // below.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// <para>Integer property <see cref="Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription"/></para>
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
        /// <para>&lt;code&gt;ACTivity&lt;/code&gt; command function corresponding to </para>
        /// </summary>
        public virtual void Command() {
            object[] inValues = new object[0];
            object[] outValues;
            // No arguments are sent, and the result is not read.
            outValues = _behavior.Invoke(0, inValues);
        }
        
        /// <summary>
        /// <para>&lt;code&gt;ACTivity?&lt;/code&gt; QUERY function corresponding to </para>
        /// </summary>
        /// <param name="edges">Transition states of the input signal.  0 means no edges are found, 1 means some edges are found.</param>
        /// <param name="levels">High/low states of the input signal.  0 means neither high nor low (i.e. signal is clipped or inactive), 2 means both high and low levels are found.</param>
        public virtual void Query(out int edges, out int levels) {
            object[] inValues = new object[0];
            object[] outValues;
            outValues = _behavior.Invoke(1, inValues);
            // Results arrive in the order edges, then levels. Swapping the indices would swap the
            // two outputs.
            edges = ((int)(outValues[0]));
            // Each value must be a boxed int, and the array needs at least two entries, or an
            // IndexOutOfRangeException follows.
            levels = ((int)(outValues[1]));
        }
    }
}
