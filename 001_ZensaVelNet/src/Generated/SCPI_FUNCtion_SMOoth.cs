namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SMOoth {
    using System;
    
    /// <summary>The Class Retrieves SMOothClass, calling properties and methods on it.</summary>
    public class SMOothClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SMOothClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If the lookup throws NullReferenceException, _behavior stays null, and
                // CommandTimeout and every Command throw on first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:SMOoth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <param name="CommandTimeout">Specifies timeout to extend the time of command execution before timing out the application. The extended command will use MaxValue if more than int.MaxValue is requested.</param>
        public virtual int CommandTimeout {
            get {
                // The index must match Invoke(0, ...), so this timeout applies to every Command
                // overload.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the smooth function.</param>
        /// <param name="points">Sets a smoothing value to refine the waveform.</param>
        public virtual void Command(uint FUNCtion_N_, double operand, double points) {
            // Points is sent as given, with no range check or rounding here. A value such as 8.5
            // reaches the instrument unchanged.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, double operand, string points) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        /// <summary>
        /// With only two arguments this overload binds and null fills the points slot. A null
        /// literal as the third argument binds to the string overload instead.
        /// </summary>
        public virtual void Command(uint FUNCtion_N_, double operand, object points=null) {
            object obj1 = points;
            // DBNull.Value is a singleton, so reference equality is enough. It is sent as null,
            // the same as omitted points.
            if ((points == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the smooth function.</param>
        /// <param name="points">Sets a smoothing value to refine the waveform.</param>
        public virtual void Command(uint FUNCtion_N_, string operand, double points) {
            // The operand string is passed through unchanged.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string operand, string points) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(uint FUNCtion_N_, string operand, object points=null) {
            object obj1 = points;
            if ((points == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the smooth function.</param>
        /// <param name="points">Sets a smoothing value to refine the waveform.</param>
        public virtual void Command(int FUNCtion_N_, double operand, double points) {
            // An int literal for the function number binds to this int set. The uint overloads
            // need a uint-typed value.
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double operand, string points) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, double operand, object points=null) {
            object obj1 = points;
            if ((points == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
        
        /// <param name="FUNCtion">Function Number: Selects which function to manage.</param>
        /// <param name="operand">0 to 10 for NEXT1 to NEXT10: The source to be connected to the input of the smooth function.</param>
        /// <param name="points">Sets a smoothing value to refine the waveform.</param>
        public virtual void Command(int FUNCtion_N_, string operand, double points) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string operand, string points) {
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    points};
            this._behavior.Invoke(0, objArray);
        }

        public virtual void Command(int FUNCtion_N_, string operand, object points=null) {
            object obj1 = points;
            if ((points == System.DBNull.Value)) {
                obj1 = null;
            }
            object[] objArray = new object[] {
                    FUNCtion_N_,
                    operand,
                    obj1};
            this._behavior.Invoke(0, objArray);
        }
    }
}
