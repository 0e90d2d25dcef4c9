namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HIGHpass {
    using System;
    
    /// <summary>The Class Retrieves HIGHpassClass, calling properties and methods on it.</summary>
    public class HIGHpassClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HIGHpassClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed and _behavior stays null.
                // CommandTimeout and every Command then throw on first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:HIGHpass")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <param name="CommandTimeout">Specifies timeout to extend the time of command execution before timing out the application. The extended command will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int CommandTimeout {
            get {
                // Index 0 must match the index passed to Invoke below, so this timeout applies to
                // every Command overload.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the high-pass analysis.</param>
        /// <param name="bandwidth">Sets an analog bandwidth limit. The actual bandwidth will be fit to one of the following: 20 Hz, 200 Hz, 2 kHz, 20 kHz or 200 kHz.</param>
        public virtual void Command(uint FUNCtion_N_, double source, double bandwidth) {
            // Bandwidth is sent as given. Fitting to the 20 Hz to 200 kHz steps happens on the
            // instrument, so 150.0 leaves here as 150.0, not 200.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, double source, string bandwidth) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// With two arguments this overload is chosen and null fills the bandwidth slot. A null
        /// literal as the third argument binds to the string overload instead.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double source, object bandwidth=null) {
            object obj1 = bandwidth;
            // DBNull.Value is a singleton, so reference equality finds it. It is sent as null, the
            // same as an omitted bandwidth.
            if ((bandwidth == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the high-pass analysis.</param>
        /// <param name="bandwidth">Sets an analog bandwidth limit. The actual bandwidth will be fit to one of the following: 20 Hz, 200 Hz, 2 kHz, 20 kHz or 200 kHz.</param>
        public virtual void Command(uint FUNCtion_N_, string source, double bandwidth) {
            // A string source is forwarded unchanged.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string source, string bandwidth) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string source, object bandwidth=null) {
            object obj1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the high-pass analysis.</param>
        /// <param name="bandwidth">Sets an analog bandwidth limit. The actual bandwidth will be fit to one of the following: 20 Hz, 200 Hz, 2 kHz, 20 kHz or 200 kHz.</param>
        public virtual void Command(int FUNCtion_N_, double source, double bandwidth) {
            // An int literal for the function number binds to this int set. The uint set is used
            // only for uint-typed arguments.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double source, string bandwidth) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double source, object bandwidth=null) {
            object obj1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="source">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the high-pass analysis.</param>
        /// <param name="bandwidth">Sets an analog bandwidth limit. The actual bandwidth will be fit to one of the following: 20 Hz, 200 Hz, 2 kHz, 20 kHz or 200 kHz.</param>
        public virtual void Command(int FUNCtion_N_, string source, double bandwidth) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string source, string bandwidth) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    source,
                    bandwidth};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string source, object bandwidth=null) {
            object obj1 = bandwidth;
            if ((bandwidth == System.DBNull.Value)) {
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
