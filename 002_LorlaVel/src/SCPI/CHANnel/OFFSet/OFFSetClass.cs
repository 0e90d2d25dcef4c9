namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.CHANnel.OFFSet {
    
    /// <summary>
    /// Wraps the CHANnel:OFFSet node. Every member forwards to the single behavior looked up in the
    /// constructor, and the class keeps no other state.
    /// </summary>
    public class OFFSetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught, so a null source or a missing node still lets
            // construction succeed, with _behavior left null. The first timeout access or Invoke
            // then throws NullReferenceException instead. Any other exception from GetNode
            // propagates to the caller.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:OFFSet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax index 0 is the command form and matches Invoke(0, ...) in Command. The
                // cast throws InvalidCastException if that syntax is not an SCPI description.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// One node can represent one or many SCPI commands. In the support package, command
        /// nodes are mapped to a class instance. This class instance is managed internally and
        /// it can give access to more than one SCPI command. Timeout is not stored in this class
        /// instance but in the behavior of actual node it deals with.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax index 1 is the query form and matches Invoke(1, ...) in Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Set the vertical offset of the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        public virtual void Command(uint CHANnel_n_, double offset) {
            // The array order must match the syntax: channel first, then offset. Here the channel
            // is boxed as uint, so the behavior sees a different runtime type than it gets from
            // the int overload.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    offset};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Set the vertical offset of the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        /// <param name="offsetUnits"> Unit for parameter offset.</param>
        public virtual void Command(uint CHANnel_n_, double offset, string offsetUnits) {
            // UnitaryValue keeps the unit string with the number as one argument, instead of
            // sending a bare double as the two-argument overload does.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Set the vertical offset of the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        public virtual void Command(int CHANnel_n_, double offset) {
            // An int literal such as 1 selects this overload rather than the uint one. Negative
            // channel numbers are not rejected here and reach the behavior unchanged.
            object[] arguments = new object[] {
                    CHANnel_n_,
                    offset};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Set the vertical offset of the channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        /// <param name="offsetUnits"> Unit for parameter offset.</param>
        public virtual void Command(int CHANnel_n_, double offset, string offsetUnits) {
            object[] arguments = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset, offsetUnits)};
            this._behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Request the vertical offset of the stated channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        public virtual void Query(uint CHANnel_n_, out double offset) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            // Only the channel is sent. The offset comes back as the first element of the reply
            // array.
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // Unboxing needs a boxed double exactly. A boxed float, decimal or string throws
            // InvalidCastException, and a null element throws NullReferenceException.
            offset = ((double)(tempVar[0]));
        }
        
        /// <summary>
        /// Request the vertical offset of the stated channel.
        /// </summary>
        /// <param name="CHANnel_n_"> [Numeric argument] 
        /// 1 | 2 | 3 | 4 This optional value selects which channel s vertical offset to modify.
        /// </param>
        /// <param name="offset"> [Numeric argument] 
        /// Min: Operates Dependently, Max: Operates Dependently, Type: Real, Format: NR3, Unit: V Sets the voltage that is represented by the center of the graticule.
        /// </param>
        public virtual void Query(int CHANnel_n_, out double offset) {
            object[] arguments = new object[] {
                    CHANnel_n_};
            object[] tempVar = this._behavior.Invoke(1, arguments);
            // The same unboxing rule applies as in the uint overload.
            offset = ((double)(tempVar[0]));
        }
    }
}
