/*
 * Handles the channel probe node. It sets and reads a probe attenuation through the behavior at
 * CHANnel:PROBe, and it also owns the four child nodes HEAD, ID, SKEW and STYPe. The constructor
 * looks up its own behavior first, then builds each child from the same source. Each child does
 * its own lookup, so a failed lookup here does not stop the children from being built. Command
 * overloads invoke syntax 0 with the channel plus a number, a number with units, or text. Query
 * overloads invoke syntax 1 and unbox a double.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe {
    
    
    /// <summary>
    /// Provides access to PROBe commands.
    /// </summary>
    public  class PROBeClass {
        
        /// <summary>
        /// Stays null if the lookup below fails. Only this class's own timeouts, Command and Query
        /// depend on it; the children do not.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.HEADClass _HEADField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.ID.IDClass _IDField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.SKEW.SKEWClass _SKEWField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.STYPe.STYPeClass _STYPeField;
        
        internal PROBeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The catch swallows only NullReferenceException, so execution falls through to
                // building the children either way.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // Each child is built once here and reused by its property. HEAD in turn builds its
            // own TYPE child.
            this._HEADField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.HEADClass(rh);
            this._IDField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.ID.IDClass(rh);
            this._SKEWField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.SKEW.SKEWClass(rh);
            this._STYPeField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.STYPe.STYPeClass(rh);
        }
        
        /// <summary>
        /// Gets or sets the command timeout in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntax 0 belongs to the attenuation command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the query timeout in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntax 1 belongs to the attenuation query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Returns the instance made in the constructor, so no new lookup happens on each read; the
        /// other three child properties work the same way.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.HEAD.HEADClass HEAD {
            get {
                return this._HEADField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.ID.IDClass ID {
            get {
                return this._IDField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.SKEW.SKEWClass SKEW {
            get {
                return this._SKEWField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CHANnel.PROBe.STYPe.STYPeClass STYPe {
            get {
                return this._STYPeField;
            }
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double attenuation) {
            // The number is boxed as a plain double without units.
            object[] _args = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, double attenuation, string attenuationUnits) {
            // The number and its units travel together in one UnitaryValue, which keeps the array
            // at two elements. For example, Command(1u, 10.0, u) sends {1u, UnitaryValue(10.0,
            // u)}.
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(attenuation, attenuationUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(uint CHANnel_n_, string attenuation) {
            // Text overload: the attenuation string is passed through unchanged, with no parsing
            // here.
            object[] _args = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double attenuation) {
            // The int-channel counterparts follow. Command(1, 10.0) binds here because the literal
            // 1 is an int.
            object[] _args = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, double attenuation, string attenuationUnits) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(attenuation, attenuationUnits)};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe &lt;attenuation&gt;
        /// </summary>
        public virtual void Command(int CHANnel_n_, string attenuation) {
            object[] _args = new object[] {
                    CHANnel_n_,
                    attenuation};
            this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe?
        /// </summary>
        public virtual void Query(uint CHANnel_n_, out double attenuation) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            // Unboxing cast: only a boxed double succeeds. Other boxed numeric types throw
            // InvalidCastException, and a null element throws NullReferenceException.
            attenuation = ((double)(_result[0]));
        }
        
        /// <summary>
        /// :CHANnel&lt;n&gt;:PROBe?
        /// </summary>
        public virtual void Query(int CHANnel_n_, out double attenuation) {
            object[] _args = new object[] {
                    CHANnel_n_};
            object[] _result = this._behavior.Invoke(1, _args);
            attenuation = ((double)(_result[0]));
        }
    }
}
