using System;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.BASE {
    /// <summary>
    /// SBUS:&lt;n>:I2S:BASE bus&lt;n> -- SCPI Command sets the bus reference for I&lt;sup>2&lt;/sup>S decode using MSB1 or LSB.<para>Set the I&lt;sup>2&lt;/sup>S decode base to MSB first or LSB.</para><p/>Also Query: SBUS:&lt;n>:I2S:BASE?
    /// </summary>
    public class BASEClass {
        
        /// <summary>
        /// This field is null whenever the constructor lookup failed. No member of this class
        /// checks for that before dereferencing it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal BASEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The hierarchy path has no bus number in it. The number is sent instead as the
                // first element of every parameters array. If rh, or the node GetNode returns, is
                // null, the NullReferenceException is caught here and _behavior stays null.
                // Construction still succeeds, but every timeout accessor, Command and Query on
                // this instance then throws NullReferenceException on first use.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:BASE")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                // CommandTimeout reads the same index 0 that every Command overload passes to
                // Invoke, and QueryTimeout reads index 1 like Query. Keep the two sets of indexes
                // paired, or a timeout change applies to the other form. The cast throws
                // InvalidCastException if the entry is not an IScpiBehaviorDescription.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // The setter goes through the same index and cast as the getter, so the same null and
            // cast failures apply to it.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// QueryTimeout goes with index 1, which every Query overload passes to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string @base) {
            // The array is positional: the bus number comes first and the value second, mirroring
            // where <n> sits in SBUS:<n>:I2S:BASE. Invoke index 0 selects the set form. The string
            // is not checked against LSB or MSB here, and a null string is passed through.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @base};
            // A set returns nothing, and the Invoke result is discarded. Failures reach the caller
            // only as exceptions thrown from Invoke.
            _behavior.Invoke(0, parameters);
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string @base) {
            // This overload matches the uint one, except the bus number is boxed as int, so Invoke
            // sees a different runtime type. A negative bus number is not rejected here. The
            // parameter is spelled @base because base is a C# keyword, and callers using named
            // arguments write @base, so renaming it breaks them.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @base};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string @base) {
            object _value=SBUS_num_;
            // DBNull.Value is a single shared instance, so a reference comparison is enough to
            // catch the database null that data-bound callers pass and send it on as plain null.
            // Every other object reaches Invoke unchanged with no type or range check. That
            // includes null itself, a boxed uint or int, and a string.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            // Only the bus number gets the DBNull mapping. @base is placed second unchanged, as in
            // the typed overloads.
            object[] parameters = new object[] {
                    _value,
                    @base};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string @base) {
            // A query sends only the bus number, and index 1 selects the query form. The reply is
            // taken from result[0]. An empty result array throws IndexOutOfRangeException on the
            // next line, and any extra elements are ignored.
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The string cast passes a null element through as null and throws
            // InvalidCastException for any other type. The out value is assigned only after Invoke
            // returns. If Invoke or the cast throws, the caller's variable keeps what it held
            // before the call.
            @base = ((string)(result[0]));
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string @base) {
            // This query matches the uint one, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            @base = ((string)(result[0]));
        }
        /// <param name="base">
        /// Integer
        /// &lt;NL>
        /// Input Range : LSB | MSB
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : MSB | LSB
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : MSB
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string @base) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            // After the DBNull mapping the array holds just the bus number, which may now be null.
            // What happens with a null bus number is decided inside Invoke, not here.
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            @base = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:CLOCk -- SCPI Command root tree command for I&lt;sup>2&lt;/sup>S clock level trigger configurations.<p/>
    /// </summary>
    public class CLOCkClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk.SLOPe.SLOPeClass _SLOPeField;
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // SLOPe is the only child and is built here from the same rh, so the SLOPe property
            // always returns this one instance. This class has no behavior of its own, so it has
            // no timeouts, Command or Query.
            this._SLOPeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk.SLOPe.SLOPeClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk.SLOPe.SLOPeClass SLOPe {
            get {
                return this._SLOPeField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.CLOCk.SLOPe {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:CLOCk:SLOPe slope&lt;n> -- SCPI Command sets the I&lt;sup>2&lt;/sup>S clock slope.<para>Set the I&lt;sup>2&lt;/sup>S clock slope.</para><p/>Also Query: SBUS:&lt;n>:I2S:CLOCk:SLOPe?
    /// </summary>
    public class SLOPeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal SLOPeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // I2S.CLOCk.CLOCkClass creates this class in its own constructor and hands over
                // its rh. A failed lookup here does not stop that parent from being built.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:CLOCk:SLOPe")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(uint SBUS_num_, string slope) {
            // The slope is passed exactly as given. Long and short forms such as NEGative and NEG
            // are not normalised or checked here, and null is passed through.
            object[] parameters = new object[] {
                    SBUS_num_,
                    slope};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(int SBUS_num_, string slope) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    slope};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(object SBUS_num_, string slope) {
            object _value=SBUS_num_;
            // The same DBNull-to-null mapping as the other object overloads applies here, and only
            // to the bus number.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    slope};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(uint SBUS_num_, out string slope) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // A null reply element gives a null slope rather than an exception. A non-string reply
            // throws InvalidCastException.
            slope = ((string)(result[0]));
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(int SBUS_num_, out string slope) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            slope = ((string)(result[0]));
        }
        /// <param name="slope">
        /// Integer
        /// &lt;NL>
        /// Input Range : NEGative | NEG | POSitive | POS
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : (None)
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(object SBUS_num_, out string slope) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            slope = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.RWIDth {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:RWIDth receiver&lt;n> -- SCPI Command indicates the receiver word different type from reference channel typr (CHANNEL1).<para>Set the I&lt;sup>2&lt;/sup>S receiver word width.</para><p/>Also Query: SBUS:&lt;n>:I2S:RWIDth?
    /// </summary>
    public class RWIDthClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal RWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The same lookup rule applies: a null node leaves _behavior null and every later
                // member throws.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:RWIDth")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, int receiver) {
            // The receiver is boxed as int and passed second. It is not checked against the
            // documented range here, so zero or negative values reach Invoke.
            object[] parameters = new object[] {
                    SBUS_num_,
                    receiver};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, int receiver) {
            // This matches the uint overload, with both values boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    receiver};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, int receiver) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            // Only the bus number is mapped from DBNull. The receiver is a non-nullable int, so it
            // can never be null.
            object[] parameters = new object[] {
                    _value,
                    receiver};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out int receiver) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The (int) unboxing needs result[0] to hold a boxed int exactly. A null element
            // throws NullReferenceException, and a boxed long, short, double or string throws
            // InvalidCastException. A reply of any other type therefore fails here instead of
            // being converted.
            receiver = ((int)(result[0]));
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out int receiver) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The int unboxing rule from the uint query applies here too.
            receiver = ((int)(result[0]));
        }
        /// <param name="receiver">
        /// Integer
        /// &lt;NL>
        /// Input Range : 1 - 1000E–9
        /// &lt;NL>
        /// Input Data Type : Integer
        /// &lt;NL>
        /// Output Range : 1 - 1000E–9
        /// &lt;NL>
        /// Output Data Type : Integer
        /// &lt;NL>
        /// Default Value : 4
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out int receiver) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            // The same unboxing rule applies here as in the other RWIDth queries. Only a boxed int
            // succeeds, and null or any other boxed type throws before receiver is assigned.
            receiver = ((int)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:SOURce -- SCPI Command root tree for decode source selection.<p/>
    /// </summary>
    public class SOURceClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.CLOCk.CLOCkClass _CLOCkField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.DATA.DATAClass _DATAField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.WSELect.WSELectClass _WSELectField;
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Each source selector is a separate node with its own lookup. A failure in one leaves
            // only that child's behavior null. CLOCk and DATA here are SOURce.CLOCk.CLOCkClass and
            // SOURce.DATA.DATAClass. These are different types from I2S.CLOCk.CLOCkClass and
            // TRIGger.PATTern.DATA.DATAClass, which is why the names are fully qualified.
            this._CLOCkField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.CLOCk.CLOCkClass(rh);
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.DATA.DATAClass(rh);
            this._WSELectField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.WSELect.WSELectClass(rh);
        }
        /// <summary>
        /// The three properties always return the instances built in the constructor. Nothing
        /// reassigns the fields.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.CLOCk.CLOCkClass CLOCk {
            get {
                return this._CLOCkField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.WSELect.WSELectClass WSELect {
            get {
                return this._WSELectField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.CLOCk {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:SOURce:CLOCk source&lt;n> -- SCPI Command sets the source of the clock data.<para>Set the I&lt;sup>2&lt;/sup>S source clock.</para><p/>Also Query: SBUS:&lt;n>:I2S:SOURce:CLOCk?
    /// </summary>
    public class CLOCkClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal CLOCkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // This looks up the clock source selector. The same null rule applies as in every
                // other leaf class.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:SOURce:CLOCk")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string source) {
            // The source name is sent unchanged. Nothing here stops clock, data and word select
            // from naming the same channel, because each selector is set independently.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string source) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string source) {
            object _value=SBUS_num_;
            // The DBNull mapping applies to the bus number only, and the source string passes as
            // given.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The reply is returned in whatever form Invoke delivers it. A null element gives a
            // null source.
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel1
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string source) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.DATA {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:SOURce:DATA source&lt;n> -- SCPI Command sets the source of the data data.<para>Set the I&lt;sup>2&lt;/sup>S source data.</para><p/>Also Query: SBUS:&lt;n>:I2S:SOURce:DATA?
    /// </summary>
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // This looks up the data source selector. Its documented default differs from the
                // clock and word select defaults, but the code treats all three the same.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:SOURce:DATA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string source) {
            // The source string goes second and unchecked. The value list in the doc comment is
            // not enforced here.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string source) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string source) {
            object _value=SBUS_num_;
            // Only the bus number is mapped from DBNull.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // A null reply element gives a null source. A non-string element throws
            // InvalidCastException.
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel2
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string source) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.SOURce.WSELect {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:SOURce:WSELect source&lt;n> -- SCPI Command sets the source of the I&lt;sup>2&lt;/sup>S word select signal.<para>Set the I&lt;sup>2&lt;/sup>S source word select.</para><p/>Also Query: SBUS:&lt;n>:I2S:SOURce:WSELect?
    /// </summary>
    public class WSELectClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal WSELectClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // This looks up the word select source node. A failure here does not affect the
                // clock or data selectors built alongside it.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:SOURce:WSELect")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string source) {
            // The source string is passed unchanged. Long and short spellings such as CHANnel1 are
            // not normalised here.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string source) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string source) {
            object _value=SBUS_num_;
            // Only the bus number is mapped from DBNull. The source string is untouched.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    source};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The same string cast rule applies: null passes through and any other type throws.
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string source) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
        /// <param name="source">
        /// Integer
        /// &lt;NL>
        /// Input Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : CHANnel1 | CHANnel2 | CHANnel3 | CHANnel4 | D0 | D1 | D2 | D3 | D4 | D5 | D6 | D7 | D8 | D9 | D10 | D11 | D12 | D13 | D14 | D15
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : CHANnel3
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string source) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            source = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:TRIGger -- SCPI Command root tree command for I&lt;sup>2&lt;/sup>S trigger configurations.<p/>
    /// </summary>
    public class TRIGgerClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.AUDio.AUDioClass _AUDioField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.PATTernClass _PATTernField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.RANGe.RANGeClass _RANGeField;
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // TRIGger is both a command node and a container. If this lookup fails, _behavior
            // stays null, but the constructor still goes on to build AUDio, PATTern and RANGe. The
            // children can then be usable while this node's own Command, Query and timeouts throw.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TRIGger")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            // All three children get the same rh and are built once, eagerly. AUDio and the
            // PATTern children each make their own GetNode call, so a missing node only affects
            // the class that looked it up. The properties below always return these same
            // instances.
            this._AUDioField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.AUDio.AUDioClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.PATTernClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.RANGe.RANGeClass(rh);
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.AUDio.AUDioClass AUDio {
            get {
                return this._AUDioField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string @operator) {
            // The parameter is spelled @operator because operator is a C# keyword, so
            // named-argument callers write @operator. The value is sent unchecked against DIN,
            // NIN, NDIN, DNI or EIN.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @operator};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string @operator) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @operator};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string @operator) {
            object _value=SBUS_num_;
            // The DBNull mapping covers the bus number only.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    @operator};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string @operator) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // A query reads this node's own behavior, not a child's. It throws if this node's
            // lookup failed, even when the children work.
            @operator = ((string)(result[0]));
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string @operator) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            @operator = ((string)(result[0]));
        }
        /// <param name="operator">
        /// Integer
        /// &lt;NL>
        /// Input Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : DIN | NIN | NDIN | DNI | EIN
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : DIN
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string @operator) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            @operator = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.AUDio {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:TRIGger:AUDio audio&lt;n> -- SCPI Command specifies the audio channel value this should be USE to trigger on.<para>Set the I&lt;sup>2&lt;/sup>S audio trigger channel.</para><p/>Also Query: SBUS:&lt;n>:I2S:TRIGger:AUDio?
    /// </summary>
    public class AUDioClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal AUDioClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The audio channel node has its own lookup, independent of the TRIGger parent's.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TRIGger:AUDio")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(uint SBUS_num_, string audio_ch) {
            // The channel name is passed unchanged. LEFT and RIGHt are not checked here, and null
            // passes through.
            object[] parameters = new object[] {
                    SBUS_num_,
                    audio_ch};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(int SBUS_num_, string audio_ch) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    audio_ch};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Command(object SBUS_num_, string audio_ch) {
            object _value=SBUS_num_;
            // Only the bus number is mapped from DBNull.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    audio_ch};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(uint SBUS_num_, out string audio_ch) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // A null reply element gives a null audio_ch, and a non-string element throws
            // InvalidCastException.
            audio_ch = ((string)(result[0]));
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(int SBUS_num_, out string audio_ch) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            audio_ch = ((string)(result[0]));
        }
        /// <param name="audio_ch">
        /// Integer
        /// &lt;NL>
        /// Input Range : LEFT | RIGHt
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : LEFT | RIGHt
        /// &lt;NL>
        /// Output Data Type : String
        /// </param>
        public virtual void Query(object SBUS_num_, out string audio_ch) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            audio_ch = ((string)(result[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:TRIGger:PATTern -- SCPI Command root tree for I&lt;sup>2&lt;/sup>S data pattern configurations.<p/>
    /// </summary>
    public class PATTernClass {
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.DATA.DATAClass _DATAField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.FORMat.FORMatClass _FORMatField;
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // DATA and FORMat are built eagerly from the same rh. Each does its own lookup, so one
            // can work while the other's behavior is null. This DATAClass is
            // TRIGger.PATTern.DATA.DATAClass, not the source selector of the same name.
            this._DATAField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.DATA.DATAClass(rh);
            this._FORMatField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.FORMat.FORMatClass(rh);
        }
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }
        /// <summary>
        /// The property always returns the instance built in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.PATTern.DATA {
    
    /// <summary>
    /// SBUS:&lt;n>:I2S:TRIGger:PATTern:DATA string&lt;n> -- SCPI Command sets the pattern value this should be used in the pattern trigger.<para>Set the I&lt;sup>2&lt;/sup>S data pattern trigger pattern.</para><p/>Also Query: SBUS:&lt;n>:I2S:TRIGger:PATTern:DATA?
    /// </summary>
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // This looks up the pattern data node. The same null rule applies as for every
                // leaf.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TRIGger:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException) {
            }
        }
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(uint SBUS_num_, string @string) {
            // The pattern text is sent unchanged, and its binary or hex format is not validated in
            // this class. The parameter is spelled @string because string is a C# keyword, so
            // named-argument callers write @string.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(int SBUS_num_, string @string) {
            // This matches the uint overload, with the bus number boxed as int.
            object[] parameters = new object[] {
                    SBUS_num_,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Command(object SBUS_num_, string @string) {
            object _value=SBUS_num_;
            // Only the bus number is mapped from DBNull. The pattern string is left as given,
            // including null.
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value,
                    @string};
            _behavior.Invoke(0, parameters);
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(uint SBUS_num_, out string @string) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            // The pattern comes back as whatever string Invoke places in result[0]. A null element
            // gives null.
            @string = ((string)(result[0]));
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(int SBUS_num_, out string @string) {
            object[] parameters = new object[] {
                    SBUS_num_};
            object[] result = _behavior.Invoke(1, parameters);
            @string = ((string)(result[0]));
        }
        /// <param name="string">
        /// Integer
        /// &lt;NL>
        /// Input Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Input Data Type : String
        /// &lt;NL>
        /// Output Range : Should be in Binary or Hex format
        /// &lt;NL>
        /// Output Data Type : String
        /// &lt;NL>
        /// Default Value : 1x001101...00111011
        /// &lt;NL>
        /// Default Unit : No Unit
        /// </param>
        public virtual void Query(object SBUS_num_, out string @string) {
            object _value=SBUS_num_;
            if ((SBUS_num_ == System.DBNull.Value)) {
                _value = null;
            }
        
            object[] parameters = new object[] {
                    _value};
            object[] result = _behavior.Invoke(1, parameters);
            @string = ((string)(result[0]));
        }
    }
}
