/*
 * Builds the object tree for the waveform math function group and adds a setup query for the group
 * node itself. The constructor first resolves the group's own behavior. It then creates eleven
 * child wrappers from the same source in a fixed order, and each child does its own lookup. The
 * read-only properties hand back those stored children. The group node has only a query syntax, so
 * QueryTimeout and Query both use index 0.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments;
    
    
    /// <summary>
    /// The :FUNCtion commands control the waveform math functions. While 
    /// the command set is backward compatible with previous Agilent oscilloscopes, 
    /// the additional features of this oscilloscope require additional commands 
    /// to control the extra features. Therefore, not all commands that let you 
    /// query the setup will be sent to set up the oscilloscope. To avoid this 
    /// problem, use the complete command set when programming.
    /// </summary>
    public class FUNCtionClass {
        
        /// <summary>
        /// Behavior of the group node only, used by QueryTimeout and Query. It is null if the
        /// lookup below threw NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.DISPlay.DISPlayClass _DISPlayField;
        
        /// <summary>
        /// Unlike the other children, the FFT wrapper resolves no node of its own. It only holds
        /// its center, span, vertical type and window children.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.FFTClass _FFTField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.GOFTClass _GOFTField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.INTegrateClass _INTegrateField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce1.SOURce1Class _SOURce1Field;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OFFSet.OFFSetClass _OFFSetField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OPERation.OPERationClass _OPERationField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SCALe.SCALeClass _SCALeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce2.SOURce2Class _SOURce2Field;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.REFerence.REFerenceClass _REFerenceField;
        
        internal FUNCtionClass(ISource rh) {
            System.Exception behaviorEx = null;
            try {
                // A NullReferenceException here is caught, so the children below are still built
                // even when the group node cannot be found.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion")).Resource));
            }
            catch (System.NullReferenceException ex) {
                behaviorEx = ex;
            }
            // All eleven children receive the same source. A child's failed lookup does not stop
            // the rest from being constructed, as in the display wrapper, whose catch lets
            // construction finish.
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.DISPlay.DISPlayClass(rh);
            // Building the FFT wrapper in turn builds its four children, so the whole subtree
            // exists as soon as this constructor returns.
            this._FFTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.FFTClass(rh);
            this._GOFTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.GOFTClass(rh);
            this._INTegrateField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.INTegrateClass(rh);
            this._SOURce1Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce1.SOURce1Class(rh);
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OFFSet.OFFSetClass(rh);
            this._OPERationField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OPERation.OPERationClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.RANGe.RANGeClass(rh);
            this._SCALeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SCALe.SCALeClass(rh);
            this._SOURce2Field = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce2.SOURce2Class(rh);
            this._REFerenceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.REFerence.REFerenceClass(rh);
        }
        
        /// <summary>
        /// Synchronous QueryTimeout
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 0 is the query, because this node has no command syntax. This differs
                // from the child wrappers, where index 0 is the command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the display wrapper built in the constructor. No lookup or allocation happens on
        /// access.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        /// <summary>
        /// Returns the stored FFT wrapper. Its settings are reached through its own properties, not
        /// through this group.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.FFT.FFTClass FFT {
            get {
                return this._FFTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.GOFT.GOFTClass GOFT {
            get {
                return this._GOFTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.INTegrate.INTegrateClass INTegrate {
            get {
                return this._INTegrateField;
            }
        }
        
        /// <summary>
        /// The first source sits between GOFT and OFFSet here, while the second source sits near
        /// the end. The order of fields and construction does not follow the numbering.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce1.SOURce1Class SOURce1 {
            get {
                return this._SOURce1Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.OPERation.OPERationClass OPERation {
            get {
                return this._OPERationField;
            }
        }
        
        /// <summary>
        /// Returns the stored wrapper for the math range node under this group, which is separate
        /// from the external trigger range wrapper.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SCALe.SCALeClass SCALe {
            get {
                return this._SCALeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.SOURce2.SOURce2Class SOURce2 {
            get {
                return this._SOURce2Field;
            }
        }
        
        /// <summary>
        /// Returns the reference wrapper, the last child constructed.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.FUNCtion.REFerence.REFerenceClass REFerence {
            get {
                return this._REFerenceField;
            }
        }
        
        public virtual void Query(out string setup) {
            object[] _args = new object[0];
            // Invokes index 0, the only syntax on the group node, and expects a string first. A
            // non-string result makes the cast throw InvalidCastException.
            object[] _ret = this._behavior.Invoke(((int)(0)), _args);
            setup =  ((string)(_ret[0]));
            return;
        }
    }
}
