using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule.INTensity {
    /// <summary>
    /// Represents the INTensity group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:GRATicule:INTensity 100|80|60|40|20 Range [20% to 100%]
    /// </para>
    /// </summary>
    public class INTensityClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// A NullReferenceException from the lookup is swallowed and leaves _behavior null. Every
        /// member then throws on first use.
        /// </summary>
        internal INTensityClass(ISource rh) {
            // try to find node
            try {
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:GRATicule:INTensity")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the command behavior syntax.
        /// </summary>
        public virtual int CommandTimeout {
            // Index 0 is the command syntax and index 1 the query. These match the indices passed
            // to Invoke by Command and Query.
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
        /// Represents the Command( double ) member in the INTensity class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:INTensity 100|80|60|40|20 Range [20% to 100%].
        /// </para>
        /// </summary>
        public virtual void Command(double intensity_value) {
            // The value is boxed as a double and passed without a range check. The documented
            // range is 20 to 100, for example 60 for 60%.
            System.Object[] args = new System.Object[] {intensity_value};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Command( string ) member in the INTensity class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule:INTensity 100|80|60|40|20 Range [20% to 100%].
        /// </para>
        /// </summary>
        public virtual void Command(string intensity_value) {
            // Same command syntax as the double overload, with the value passed as an unconverted
            // string.
            System.Object[] args = new System.Object[] {intensity_value};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        /// <summary>
        /// Represents the Query( out integer ) member in the INTensity class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:GRATicule:INTensity 100|80|60|40|20 Range [20% to 100%]
        /// </para>
        /// </summary>
        public virtual void Query(out int value) {
            System.Object[] args = new System.Object[] {};
            System.Object[] results = _behavior.Invoke(1, args);
            // Unboxing needs the result to be exactly a boxed int. A boxed double or long throws
            // InvalidCastException, even though the command accepts a double.
            value = ((int) (results[0]));
        }
    }
}
