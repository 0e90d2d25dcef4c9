/*
 * Drives the SBUS:CAN:TRIGger node of the "SCPI" command tree, either as a command or as a query,
 * and exposes the PATTern subtree under it. The constructor resolves an IBehavior for that path
 * from the ISource and builds PATTern from the same source. Command overloads send the SBUS number
 * and the condition through Invoke(0, ...). Query overloads send only the SBUS number through
 * Invoke(1, ...) and return the first reply element.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern;
    
    
    public class TRIGgerClass {
        
        /// <summary>
        /// Stays null if the constructor's lookup raises NullReferenceException; the timeout
        /// properties, Command and Query then throw NullReferenceException when used.
        /// </summary>
        private IBehavior _behavior;

        private PATTernClass _PATTernField;

        internal TRIGgerClass(ISource rh) {
            // Only NullReferenceException is swallowed; if the resource is not an IBehavior, the
            // cast raises InvalidCastException, which leaves the constructor.
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:CAN:TRIGger")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Created outside the try block, so PATTern is available even when this node's own
            // lookup failed.
            _PATTernField = new PATTernClass(rh);
        }

        /// <summary>
        /// Index 0 is the index Command passes to Invoke, so this value goes with command calls.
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
        /// Index 1 pairs with Query's Invoke(1, ...), so this value goes with queries.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }

        public virtual void Command(uint SBUS_num_, string condition) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    condition};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(System.Int32 SBUS_num_, string condition) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    condition};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// A DBNull.Value argument, compared by reference, is replaced with null before invoking;
        /// any other object, such as a boxed number, passes through untouched.
        /// </summary>
        public virtual void Command(object SBUS_num_, string condition) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    condition};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The first reply element is cast to string, so null stays null and a non-string element
        /// throws InvalidCastException.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out string condition) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            condition = ((string)(returnItem[0]));
        }

        public virtual void Query(System.Int32 SBUS_num_, out string condition) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            condition = ((string)(returnItem[0]));
        }

        public virtual void Query(object SBUS_num_, out string condition) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            condition = ((string)(returnItem[0]));
        }
    }
}
