using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay.GRATicule {
    /// <summary>
    /// Represents the GRATicule group in the Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISPlay namespace.
    ///  <para>
    /// Syntax for this group: [:DISPlay]:GRATicule ON|OFF|1|0|DEFault|LIVE|MEMory
    /// </para>
    /// </summary>
    public class GRATiculeClass {
        
        /// <summary>
        /// The behavior node
        /// </summary>
        private IBehavior _behavior;
        
        private INTensity.INTensityClass _INTensityField;
        
        private NUMBer.NUMBerClass _NUMBerField;
        
        private SETGrat.SETGratClass _SETGratField;
        
        /// <summary>
        /// The three child groups are built even when this group's own lookup fails. Each does its
        /// own lookup, so their outcome does not depend on whether _behavior was found.
        /// </summary>
        internal GRATiculeClass(ISource rh) {
            // try to find node
            try {
                // A NullReferenceException from the lookup is swallowed and leaves _behavior null.
                // Command, Query and both timeouts then throw on first use.
                _behavior = (IBehavior) (rh.GetNode("SCPI", new HierarchyPath("DISPlay:GRATicule")).Resource);
            }
            catch (System.NullReferenceException e) {
            }
            // group
            _INTensityField = new INTensity.INTensityClass(rh);
            // group
            _NUMBerField = new NUMBer.NUMBerClass(rh);
            // group
            _SETGratField = new SETGrat.SETGratClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the  timeout of the command behavior syntax.
        /// </summary>
        public virtual int CommandTimeout {
            // The command syntax is at index 0 and the query syntax at index 1. Command invokes 0
            // and Query invokes 1, so these indices must stay paired with the timeout slots.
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
        /// Gets the Get:INTensity member in the GRATiculeClass class. 
        ///  <para>
        /// Get: Syntax for this group: :DISPlay:GRATicule:INTensity  Command: Sets or queries the graticule intensity Query: Gets  graticule intensity value 
        /// </para>
        /// </summary>
        public virtual INTensity.INTensityClass INTensity {
            // Returns the instance built in the constructor, so every access yields the same
            // object.
            get {
                return _INTensityField;
            }
        }
        
        /// <summary>
        /// Gets the Get:NUMBer member in the GRATiculeClass class. 
        ///  <para>
        /// Get: Syntax for this group: :DISPlay:GRATicule:NUMBer  Command: Sets or queries the graticule line number Query: Gets  graticule line number 
        /// </para>
        /// </summary>
        public virtual NUMBer.NUMBerClass NUMBer {
            get {
                return _NUMBerField;
            }
        }
        
        /// <summary>
        /// Gets the Get:SETGrat member in the GRATiculeClass class. 
        ///  <para>
        /// Get: Syntax for this group: :DISPlay:GRATicule:SETGrat  Command: Sets color and intensity for different graticule elements 
        /// </para>
        /// </summary>
        public virtual SETGrat.SETGratClass SETGrat {
            get {
                return _SETGratField;
            }
        }
        
        /// <summary>
        /// Represents the Command( string ) member in the GRATicule class. 
        ///  <para>
        /// Command: Sends [:DISPlay]:GRATicule ON|OFF|1|0|DEFault|LIVE|MEMory.
        /// </para>
        /// </summary>
        public virtual void Command(string graticule) {
            // The value is sent as given. The documented choices are ON, OFF, 1, 0, DEFault, LIVE
            // and MEMory, and none is checked here.
            System.Object[] args = new System.Object[] {graticule};
            System.Object[] results = _behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Represents the Query( out string ) member in the GRATicule class. 
        ///  <para>
        /// Query: Queries [:DISPlay]:GRATicule ON|OFF|1|0|DEFault|LIVE|MEMory
        /// </para>
        /// </summary>
        public virtual void Query(out string graticule) {
            System.Object[] args = new System.Object[] {};
            System.Object[] results = _behavior.Invoke(1, args);
            // The reply must be a string; any other result type throws InvalidCastException.
            graticule = ((string) (results[0]));
        }
    }
}
