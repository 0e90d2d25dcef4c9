namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.OFFSet {
    
    
    /// <summary>
    /// CHANNEL_OFFSET
    /// </summary>
    public class OFFSetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed lookup is swallowed, leaving _behavior null; each member below then throws
            // NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:OFFSet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the I/O write timeout in milliseconds when using CHANnelOFFSet.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 is the command form that all four Command overloads invoke with index
                // 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CHANnelOFFSet.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 is the query form that both Query overloads invoke with index 1; it is
                // timed separately.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sets the vertical value that is represented at center screen. Range values are affected by the current probe attenuation factor. You should use the :CHANnel:PROBe command prior to using this command, if you will be using a probe other than the
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Dataparameters for Command Headers</param>
        public virtual void Command(uint CHANnel_n_, double offset) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = offset;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Sets the vertical value that is represented at center screen. Range values are affected by the current probe attenuation factor. You should use the :CHANnel:PROBe command prior to using this command, if you will be using a probe other than the
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Dataparameters for Command Headers</param>
        /// <param name="offsetUnits"> A unit for the value "offset". Permitted Unit : (V, mW, µW, nW, pW, Hz, s, m)</param>
        public virtual void Command(uint CHANnel_n_, double offset, string offsetUnits) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            // The unit string is passed as given; it is not checked here against the permitted
            // list.
            inArray[1] = new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits);
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Sets the vertical value that is represented at center screen. Range values are affected by the current probe attenuation factor. You should use the :CHANnel:PROBe command prior to using this command, if you will be using a probe other than the
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Dataparameters for Command Headers</param>
        public virtual void Command(int CHANnel_n_, double offset) {
            // Same as the uint form, except the channel number is boxed as Int32.
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = offset;
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Sets the vertical value that is represented at center screen. Range values are affected by the current probe attenuation factor. You should use the :CHANnel:PROBe command prior to using this command, if you will be using a probe other than the
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Dataparameters for Command Headers</param>
        /// <param name="offsetUnits"> A unit for the value "offset". Permitted Unit : (V, mW, µW, nW, pW, Hz, s, m)</param>
        public virtual void Command(int CHANnel_n_, double offset, string offsetUnits) {
            object[] inArray = new object[2];
            inArray[0] = CHANnel_n_;
            inArray[1] = new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits);
            this._behavior.Invoke(0, inArray);
        }
        
        /// <summary>
        /// Query the vertical value that is represented at center screen.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Returned response parameters</param>
        public virtual void Query(uint CHANnel_n_, out double offset) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            // The query sends only the channel number and no unit; the reply arrives as a plain
            // number.
            object[] exArray = this._behavior.Invoke(1, inArray);
            // Unboxing needs a boxed double; a boxed int, float or UnitaryValue throws
            // InvalidCastException, and null throws NullReferenceException.
            offset = ((double)(exArray[0]));
        }
        
        /// <summary>
        /// Query the vertical value that is represented at center screen.
        /// Available in all models.
        /// </summary>
        /// <param name="CHANnel_n_"> A value used for command header (6 to 184)</param>
        /// <param name="offset"> Returned response parameters</param>
        public virtual void Query(int CHANnel_n_, out double offset) {
            object[] inArray = new object[1];
            inArray[0] = CHANnel_n_;
            object[] exArray = this._behavior.Invoke(1, inArray);
            offset = ((double)(exArray[0]));
        }
    }
}
