/*
 * Wraps the AUToscale node. The constructor resolves this node's behavior from the source, then
 * builds the CHANnels, PLACement and VERTical wrappers from that same source, so the whole subtree
 * shares one lookup root. The parameterless Command and CommandTimeout both act through syntax
 * index 0, the only syntax this class uses. The child properties return the instances built once
 * in the constructor.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale {
    using System;
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;


    /// <summary>
    /// The module class defines the bahaviors of the :AUToscale command and query .
    /// </summary>
    public class AUToscaleClass {
        #region Private data
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.CHANnels.CHANnelsClass _CHANnelsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.PLACement.PLACementClass _PLACementField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.VERTical.VERTicalClass _VERTicalField;
        #endregion

        #region Internal constructors
        internal AUToscaleClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException during lookup is swallowed and _behavior stays null. The
            // children are still built, so their properties keep working even when this node's own
            // Command and CommandTimeout would throw on first use.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("AUToscale")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Each child does its own lookup and catches its own NullReferenceException, so
            // building one never depends on another succeeding.
            this._CHANnelsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.CHANnels.CHANnelsClass(rh);
            this._PLACementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.PLACement.PLACementClass(rh);
            this._VERTicalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.VERTical.VERTicalClass(rh);
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of AUToscaleClass.Command(). Zero means no timeout.
        /// Invokes ":AUToscale"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the same entry that Command invokes, so this timeout governs that
                // call.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invocation class CHANnels
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.CHANnels.CHANnelsClass CHANnels {
            get {
                return this._CHANnelsField;
            }
        }
        
        /// <summary>
        /// Invocation class PLACement
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.PLACement.PLACementClass PLACement {
            get {
                return this._PLACementField;
            }
        }
        
        /// <summary>
        /// Invocation class VERTical
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.AUToscale.VERTical.VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
        
        /// <summary>
        /// :AUToscale Command
        /// </summary>
        public virtual void Command() {
            // An empty argument array matches the :AUToscale syntax, which takes no parameters;
            // the array Invoke returns is not read.
            object[] args = new object[0];
            object[] ret = _behavior.Invoke(0, args);
        }
    }
}
