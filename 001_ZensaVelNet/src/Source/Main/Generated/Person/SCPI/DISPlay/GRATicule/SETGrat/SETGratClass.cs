using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule.SETGrat {
    
    
    /// <summary>
    /// Represents the SETGrat group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:GRATicule:SETGrat &lt;DispGratChan&gt;,&lt;number&gt;
    /// </para>
    /// </summary>
    public class SETGratClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed and leaves _behavior null. Both
        /// Command overloads and CommandTimeout then throw on first use.
        /// </summary>
        internal SETGratClass(ISource rh) {
            // try to find node
            try {
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:GRATicule:SETGrat")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the command behavior syntax.
        /// </summary>
        public virtual int CommandTimeout {
            // This group has only a command syntax, so index 0 is both the timeout slot and the
            // Invoke index, and there is no QueryTimeout.
            get {
                return ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Represents the Command( string, int ) member in the SETGrat class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:SETGrat &lt;DispGratChan&gt;,&lt;number&gt;.
        /// </para>
        /// </summary>
        public virtual void Command(string DispGratChan, int number) {
            // The array order, DispGratChan then number, must match the SCPI parameter order.
            System.Object[] args = new System.Object[] {DispGratChan, number};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Command( string, string ) member in the SETGrat class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:SETGrat &lt;DispGratChan&gt;,&lt;number&gt;.
        /// </para>
        /// </summary>
        public virtual void Command(string DispGratChan, string number) {
            // number is passed as an unconverted string, in the same position as the int overload.
            System.Object[] args = new System.Object[] {DispGratChan, number};
            System.Object[] results = _behavior.Invoke(0, args);
        }
    }
}
