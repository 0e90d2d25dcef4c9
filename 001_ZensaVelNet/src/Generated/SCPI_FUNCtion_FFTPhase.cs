namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTPhase {
    using System;
    
    /// <summary>The Class Retrieves FFTPhaseClass, calling properties and methods on it.</summary>
    public class FFTPhaseClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FFTPhaseClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, the exception is swallowed and
                // _behavior stays null. Every member below then throws on first use instead of at
                // construction.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:FFTPhase")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <param name="CommandTimeout">Specifies timeout to extend the time of command execution before timing out the application. The extended command will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] is the syntax that Invoke(0, ...) runs, so this timeout governs
                // every Command overload. The two indexes must stay in step.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the FFT phase function. The phase spectrum return will be based on the measurement of the source. The source can only be connected to a FFT spectrum.</param>
        /// <param name="float_value"></param>
        public virtual void Command(uint FUNCtion_N_, double source, double float_value) {
            // Array order must match the syntax's parameter order: function number, then source,
            // then value.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            // Invoke returns a result array, which a command discards.
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, double source, string float_value) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// A call with only two arguments binds here, and null fills the third slot. A null literal
        /// passed as the third argument binds to the string overload instead, because string is the
        /// more specific match.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double source, object float_value=null) {
            object obj1 = float_value;
            // DBNull.Value is a single shared instance, so a reference comparison is enough.
            // Mapping it to null makes a database-style missing value travel exactly like an
            // omitted one.
            if ((float_value == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the FFT phase function. The phase spectrum return will be based on the measurement of the source. The source can only be connected to a FFT spectrum.</param>
        /// <param name="float_value"></param>
        public virtual void Command(uint FUNCtion_N_, string source, double float_value) {
            // The string source is passed through as given, with no conversion to a number.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string source, string float_value) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string source, object float_value=null) {
            object obj1 = float_value;
            if ((float_value == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the FFT phase function. The phase spectrum return will be based on the measurement of the source. The source can only be connected to a FFT spectrum.</param>
        /// <param name="float_value"></param>
        public virtual void Command(int FUNCtion_N_, double source, double float_value) {
            // The int overloads mirror the uint ones. An int literal such as 1 binds here, and the
            // uint set is reached only with a uint-typed argument.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double source, string float_value) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double source, object float_value=null) {
            object obj1 = float_value;
            if ((float_value == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: Specifies the source to be connected to the input of the FFT phase function. The phase spectrum return will be based on the measurement of the source. The source can only be connected to a FFT spectrum.</param>
        /// <param name="float_value"></param>
        public virtual void Command(int FUNCtion_N_, string source, double float_value) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string source, string float_value) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    float_value};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string source, object float_value=null) {
            object obj1 = float_value;
            if ((float_value == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
    }
}
