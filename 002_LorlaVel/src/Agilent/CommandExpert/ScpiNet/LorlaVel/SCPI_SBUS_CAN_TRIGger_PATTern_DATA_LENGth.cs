/*
 * Sets and reads SBUS:CAN:TRIGger:PATTern:DATA:LENGth, a leaf node with no children. The length
 * may be given as an int or a string, and the SBUS number as uint, Int32 or object. That gives six
 * Command overloads, each passing the number then the length to Invoke(0, ...). The three Query
 * overloads pass the number alone to Invoke(1, ...) and unbox the first reply element as int.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern.DATA.LENGth {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    public class LENGthClass {
        
        /// <summary>
        /// Remains null when the lookup throws NullReferenceException, and later timeout, Command
        /// and Query calls then throw the same exception.
        /// </summary>
        private IBehavior _behavior;

        internal LENGthClass(ISource rh) {
            try {
                // Casting a resource that is not an IBehavior raises InvalidCastException, which
                // is not caught here.
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:CAN:TRIGger:PATTern:DATA:LENGth")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Timeout of syntax 0, the index Command passes to Invoke.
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
        /// Timeout of syntax 1, the index Query passes to Invoke.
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
        /// The length is boxed into the array with no range check here; any limits are left to the
        /// behavior.
        /// </summary>
        public virtual void Command(uint SBUS_num_, int length) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    length};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The text is forwarded unchanged, with no parsing here, so the behavior receives a string
        /// rather than a number.
        /// </summary>
        public virtual void Command(uint SBUS_num_, string length) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    length};
            this._behavior.Invoke(0, paramArray);
        }
        public virtual void Command(System.Int32 SBUS_num_, int length) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    length};
            this._behavior.Invoke(0, paramArray);
        }
        public virtual void Command(System.Int32 SBUS_num_, string length) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    length};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(object SBUS_num_, int length) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    length};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// DBNull.Value becomes null; all other values, including null itself, reach Invoke
        /// unchanged.
        /// </summary>
        public virtual void Command(object SBUS_num_, string length) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    length};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// (int) on an object is an unboxing. It succeeds only for a boxed int, throws
        /// InvalidCastException for, say, a boxed long or a string, and throws
        /// NullReferenceException for a null element.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out int count) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            count = ((int)(returnItem[0]));
        }
        public virtual void Query(System.Int32 SBUS_num_, out int count) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            count = ((int)(returnItem[0]));
        }

        public virtual void Query(object SBUS_num_, out int count) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            count = ((int)(returnItem[0]));
        }
    }
}
