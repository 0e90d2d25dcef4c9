/*
 * Sets and reads the SBUS:I2S:ALIGnment value as a string for a given SBUS number; the node is a
 * leaf bound to its own IBehavior from the "SCPI" source. Command overloads for uint, Int32 and
 * object numbers pass the number then the setting to Invoke(0, ...). The matching Query overloads
 * pass the number alone to Invoke(1, ...) and return the first reply element as a string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.ALIGnment {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class ALIGnmentClass {
        
        /// <summary>
        /// Null after a lookup that threw NullReferenceException; any later timeout access, Command
        /// or Query then throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;

        internal ALIGnmentClass(ISource rh) {
            try {
                // Any exception from the lookup or the cast other than NullReferenceException
                // leaves the constructor.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:I2S:ALIGnment")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Tied to index 0, the index Command passes to Invoke.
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
        /// Tied to index 1, the index Query passes to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual void Command(uint SBUS_num_, string setting) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    setting};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(System.Int32 SBUS_num_, string setting) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    setting};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// DBNull.Value is swapped for null; other objects, null included, go to Invoke unchanged.
        /// </summary>
        public virtual void Command(object SBUS_num_, string setting) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    setting};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The first reply element is cast to string: null passes, while any other type throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out string setting) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            setting = ((string)(returnItem[0]));
        }

        public virtual void Query(System.Int32 SBUS_num_, out string setting) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            setting = ((string)(returnItem[0]));
        }

        /// <summary>
        /// Uses the same DBNull mapping before sending the number alone.
        /// </summary>
        public virtual void Query(object SBUS_num_, out string setting) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            setting = ((string)(returnItem[0]));
        }
    }
}
