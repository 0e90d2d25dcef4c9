using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule.NUMBer {
    /// <summary>
    /// Represents the NUMBer group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:GRATicule:NUMBer 2|4|6|8|10 Range [2 to 10]
    /// </para>
    /// </summary>
    public class NUMBerClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed and leaves _behavior null. Every
        /// member then throws on first use.
        /// </summary>
        internal NUMBerClass(ISource rh) {
            // try to find node
            try {
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:GRATicule:NUMBer")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the command behavior syntax.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the command syntax and index 1 the query, matching the Invoke indices
            // below.
            get {
                return ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription) (_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the query behavior syntax.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription) (_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription) (_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Represents the Command( int ) member in the NUMBer class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:NUMBer 2|4|6|8|10 Range [2 to 10].
        /// </para>
        /// </summary>
        public virtual void Command(int number) {
            // The documented choices are 2, 4, 6, 8 and 10, within a range of 2 to 10. Nothing
            // here checks the value before Invoke.
            System.Object[] args = new System.Object[] {number};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Command( string ) member in the NUMBer class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:NUMBer 2|4|6|8|10 Range [2 to 10].
        /// </para>
        /// </summary>
        public virtual void Command(string number) {
            // Same command syntax as the int overload, with the value passed as an unconverted
            // string.
            System.Object[] args = new System.Object[] {number};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        /// <summary>
        /// Represents the Query( out integer ) member in the NUMBer class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:GRATicule:NUMBer 2|4|6|8|10 Range [2 to 10]
        /// </para>
        /// </summary>
        public virtual void Query(out int number) {
            System.Object[] args = new System.Object[] {};
            System.Object[] results = _behavior.Invoke(1, args);
            // Unboxing needs the result to be exactly a boxed int; any other boxed type throws
            // InvalidCastException.
            number = ((int) (results[0]));
        }
    }
}
