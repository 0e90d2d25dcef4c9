/*
 * Sends and reads the SBUS:CAN:TRIGger:PATTern:DATA value as a string for a given SBUS number, and
 * exposes the LENGth node beneath it. The constructor binds an IBehavior for that path from the
 * "SCPI" source, then builds LENGth from the same ISource. Commands go through Invoke(0, ...) with
 * the SBUS number ahead of the string. Queries go through Invoke(1, ...) with the number alone,
 * and the string comes back as the first reply element.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern.DATA {
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.CAN.TRIGger.PATTern.DATA.LENGth;
    
    
    public class DATAClass {
        
        /// <summary>
        /// Null when binding fails with NullReferenceException; any timeout, Command or Query call
        /// then throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;

        private LENGthClass _LENGthField;

        internal DATAClass(ISource rh) {
            try {
                _behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath(@"SBUS:CAN:TRIGger:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Outside the try, so LENGth is still built, with its own separate lookup, even if
            // this node's binding failed.
            _LENGthField = new LENGthClass(rh);
        }

        /// <summary>
        /// Reads and writes the timeout of syntax 0, the index Command passes to Invoke.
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
        /// Syntax 1, matching the Invoke(1, ...) used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual LENGthClass LENGth {
            get {
                return this._LENGthField;
            }
        }

        public virtual void Command(uint SBUS_num_, string @string) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    @string};
            this._behavior.Invoke(0, paramArray);
        }

        public virtual void Command(System.Int32 SBUS_num_, string @string) {
            object[] paramArray = new object[] {
                    SBUS_num_,
                    @string};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// DBNull.Value is turned into null here; every other argument, null included, is passed on
        /// as given.
        /// </summary>
        public virtual void Command(object SBUS_num_, string @string) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue,
                    @string};
            this._behavior.Invoke(0, paramArray);
        }

        /// <summary>
        /// The string cast accepts a null reply element but throws InvalidCastException for any
        /// other non-string type.
        /// </summary>
        public virtual void Query(uint SBUS_num_, out string @string) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            @string = ((string)(returnItem[0]));
        }
        public virtual void Query(System.Int32 SBUS_num_, out string @string) {
            object[] paramArray = new object[] {
                    SBUS_num_};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            @string = ((string)(returnItem[0]));
        }

        public virtual void Query(object SBUS_num_, out string @string) {
            object tempvalue;
            tempvalue = SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                tempvalue = null;
            }
            object[] paramArray = new object[] {
                    tempvalue};
            object[] returnItem = this._behavior.Invoke(1, paramArray);
            @string = ((string)(returnItem[0]));
        }
    }
}
