namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INTegrate {
    using System;
    
    /// <summary>The Class Retrieves INTegrateClass, calling properties and methods on it.</summary>
    public class INTegrateClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal INTegrateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, _behavior stays null, and the first
                // member call throws.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:INTegrate")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <param name="CommandTimeout">Specifies timeout to extend the time of command execution before timing out the application. The extended command will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] pairs with Invoke(0, ...), so this timeout covers every Command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the integrate function.</param>
        public virtual void Command(uint FUNCtion_N_, double operand) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand};
            this._behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// A string operand is passed through unchanged.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, string operand) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the integrate function.</param>
        public virtual void Command(int FUNCtion_N_, double operand) {
            // An int literal binds here. The uint overloads need a uint-typed argument.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string operand) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand};
            this._behavior.Invoke(0, objArray);
        }
    }
}
