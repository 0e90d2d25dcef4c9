namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital {
    using Keysight.CommandExpert.DataTypes;
    using Keysight.CommandExpert.DataModel;
    using System;


    /// <summary>
    /// The module class defines the bahaviors of the :ACQuire:SRATe:DIGital command and query .
    /// </summary>
    public class DIGitalClass {
        
        #region Private data
        /// <summary>
        /// Stays null if this node's lookup throws NullReferenceException. The AUTO child is built
        /// regardless.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior = null;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.AUTO.AUTOClass _AUTOField;
        #endregion
        
        #region Internal constructors
        /// <summary>
        /// A NullReferenceException from the lookup leaves _behavior null, but construction goes on
        /// to build the child.
        /// </summary>
        internal DIGitalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ACQuire:SRATe:DIGital")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // This is outside the try, so AUTO is created even when this node's lookup failed. It
            // resolves its own node from the same rh.
            this._AUTOField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.AUTO.AUTOClass(rh);
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the timeout of DIGitalClass.Command(Double). Zero means no timeout.
        /// Invokes ":ACQuire:SRATe:DIGital &lt;rate&gt;"
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax, invoked by all three Command overloads.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout of DIGitalClass.Query(Double). Zero means no timeout.
        /// Invokes ":ACQuire:SRATe:DIGital?"
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 is the query syntax, the one Query passes to Invoke.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invocation class AUTO
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ACQuire.SRATe.DIGital.AUTO.AUTOClass AUTO {
            get {
                // Returns the instance made in the constructor; the field is never reassigned.
                return this._AUTOField;
            }
        }
        
        /// <summary>
        /// :ACQuire:SRATe:DIGital Command
        /// </summary>
        /// <param name="rate">
        /// </param>
        public virtual void Command(double rate) {
            object[] args = new object[] {
                    rate};
            // The command's return array carries nothing needed and is dropped.
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:DIGital Command
        /// </summary>
        /// <param name="rate">
        /// </param>
        public virtual void Command(double rate, string rateUnits) {
            // Rate and unit travel as one UnitaryValue, so args keeps the single element that
            // Invoke(0, ...) gets from the other overloads.
            object[] args = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(rate, rateUnits)};
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:DIGital Command
        /// </summary>
        /// <param name="rate">
        /// </param>
        public virtual void Command(string rate) {
            object[] args = new object[] {
                    rate};
            object[] ret = this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// :ACQuire:SRATe:DIGital Query
        /// </summary>
        /// <param name="rate">
        /// </param>
        public virtual void Query(out double rate) {
            object[] args = new object[0];
            object[] ret = this._behavior.Invoke(1, args);
            // ret[0] must be a boxed double. A boxed Int32 or any other type throws
            // InvalidCastException.
            rate = ((double)(ret[0]));
        }
    }
}
