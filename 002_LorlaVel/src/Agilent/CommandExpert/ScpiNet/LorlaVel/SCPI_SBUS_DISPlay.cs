/*
 * Sets and reads the SBUS:DISPlay state for a given SBUS number; the node is a leaf with its own
 * IBehavior from the "SCPI" source. The state can be given as bool, int or string, and the SBUS
 * number as uint, Int32 or object. Nine Command overloads cover every pairing, each passing the
 * number then the state to Invoke(0, ...). The three Query overloads send the number alone to
 * Invoke(1, ...) and unbox the first reply element as bool.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.DISPlay {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class DISPlayClass {
        
        /// <summary>
        /// Left null if the lookup throws NullReferenceException, after which the timeout
        /// properties, Command and Query throw NullReferenceException.
        /// </summary>
        private IBehavior _behavior;

        internal DISPlayClass(ISource rh) {
            try {
                // Only NullReferenceException is caught; a resource that is not an IBehavior makes
                // the cast throw InvalidCastException out of the constructor.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:DISPlay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Index 0, the one Command passes to Invoke.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Index 1, the one Query passes to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// The bool is boxed as is; how it is encoded is left to the behavior.
        /// </summary>
        public virtual void Command(uint SBUS_num_, bool display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The int is passed as given with no check here, so a value such as 2 reaches the behavior
        /// unchanged.
        /// </summary>
        public virtual void Command(uint SBUS_num_, int display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }
        /// <summary>
        /// The string is forwarded without parsing or validation.
        /// </summary>
        public virtual void Command(uint SBUS_num_, string display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }
        public virtual void Command(System.Int32 SBUS_num_, bool display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }
        public virtual void Command(System.Int32 SBUS_num_, int display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }
        public virtual void Command(System.Int32 SBUS_num_, string display) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    display};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// DBNull.Value becomes null before the call; other objects, including null, pass straight
        /// through.
        /// </summary>
        public virtual void Command(object SBUS_num_, bool display) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    display};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(object SBUS_num_, int display) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    display};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(object SBUS_num_, string display) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    display};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The (bool) cast is an unboxing. A boxed bool succeeds, a boxed int or a string throws
        /// InvalidCastException, and a null element throws NullReferenceException.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out bool display) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            display = ((bool)(returnItem[0]));
        }

        public virtual void Query(System.Int32 SBUS_num_, out bool display) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            display = ((bool)(returnItem[0]));
        }

        /// <summary>
        /// Applies the DBNull-to-null mapping, then sends only the number to Invoke(1, ...).
        /// </summary>
        public virtual void Query(object SBUS_num_, out bool display) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            display = ((bool)(returnItem[0]));
        }
    }
}
