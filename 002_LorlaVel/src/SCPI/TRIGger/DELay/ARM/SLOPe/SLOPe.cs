namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.ARM.SLOPe {
    using System;
    
    
    /// <summary>
    ///Provides acces to the SLOPe component.
    ///</summary>
    public class SLOPeClass {
        
        /// <summary>
        /// Stays null when the constructor lookup fails. Every member below then throws
        /// NullReferenceException on first use instead of at construction.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path must name this class's own node under SCPI. A null rh or a null node
                // makes this line throw NullReferenceException, which the catch swallows.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:DELay:ARM:SLOPe")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        ///Gets or sets the set command timeout
        ///</summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is the syntax Command invokes, so it must stay in step with Invoke(0).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Gets or sets the query timeout
        ///</summary>
        public virtual int QueryTimeout {
            get {
                // Index 1 pairs with Query's Invoke(1).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///The set accessor provides access to all set commands with given parameters
        ///</summary>
        public virtual void Command(string slope) {
            object[] rhArrayForParameters = new object[] {
                    slope};
            this._behavior.Invoke(0, rhArrayForParameters);
        }
        
        /// <summary>
        ///The query accessor provides access to all queries returning obtained values in output parameters
        ///</summary>
        public virtual void Query(out string slope) {
            object[] rhArrayForParameters = new object[0];
            object[] returnedValues = this._behavior.Invoke(1, rhArrayForParameters);

            // A non-string first value throws InvalidCastException, and a null value comes back as
            // null.
            slope = ((string)(returnedValues[0]));
        }
    }
}
