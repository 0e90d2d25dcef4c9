using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.LABel {
    /// <summary>
    /// Represents the LABel group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:LABel ON|OFF|1|0
    /// </para>
    /// </summary>
    public class LABelClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed and leaves _behavior null. Every
        /// member then throws on first use.
        /// </summary>
        internal LABelClass(ISource rh) {
            // try to find node
            try {
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:LABel")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the command behavior syntax.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the command syntax and index 1 the query. All three Command overloads
            // invoke 0 and Query invokes 1.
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
        /// Represents the Command( Boolean ) member in the LABel class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:LABel ON|OFF|1|0.
        /// </para>
        /// </summary>
        public virtual void Command(bool boolean) {
            // The bool, int and string overloads share syntax 0. Each boxes its value as its own
            // type and passes it without conversion.
            System.Object[] args = new System.Object[] {boolean};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Command( int ) member in the LABel class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:LABel ON|OFF|1|0.
        /// </para>
        /// </summary>
        public virtual void Command(int boolean) {
            // The int is passed as given; the documented values are 1 and 0, and no other value is
            // rejected here.
            System.Object[] args = new System.Object[] {boolean};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Command( string ) member in the LABel class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:LABel ON|OFF|1|0.
        /// </para>
        /// </summary>
        public virtual void Command(string boolean) {
            System.Object[] args = new System.Object[] {boolean};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        /// <summary>
        /// Represents the Query( out integer ) member in the LABel class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:LABel ON|OFF|1|0
        /// </para>
        /// </summary>
        public virtual void Query(out int label) {
            System.Object[] args = new System.Object[] {};
            System.Object[] results = _behavior.Invoke(1, args);
            // The reply is unboxed as an int, not a bool, so the caller gets a number. A result
            // boxed as bool would throw InvalidCastException.
            label = ((int) (results[0]));
        }
    }
}
