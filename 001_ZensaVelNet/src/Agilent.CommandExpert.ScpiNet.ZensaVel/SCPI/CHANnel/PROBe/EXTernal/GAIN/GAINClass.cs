/*
 * Wraps one instrument command node, the external probe gain, so a caller can set it per channel
 * and read it back. The constructor resolves an IBehavior once from the source's SCPI tree. Every
 * Command overload packs its arguments into an object array and calls Invoke with index 0. Each
 * Query calls Invoke with index 1 and unboxes the reply. The two timeout properties read and write
 * the Timeout of syntax entries 0 and 1, which are the same indices that Command and Query pass to
 * Invoke.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.EXTernal.GAIN {

    public class GAINClass {
        
        /// <summary>
        /// Resolved once in the constructor and shared by every member. It stays null if the lookup
        /// throws NullReferenceException, and then each property and method here throws on first
        /// use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Internal, so only code in this assembly can build it. The node path is fixed. If the
        /// Resource found there is not an IBehavior, the cast throws InvalidCastException, which
        /// the catch below does not handle.
        /// </summary>
        internal GAINClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:EXTernal:GAIN")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// Timeout of syntax entry 0, the entry that Command reaches through Invoke(0, ...). Throws
        /// InvalidCastException if that entry is not an IScpiBehaviorDescription.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Same as CommandTimeout, but for syntax entry 1, which the Query methods invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Sends a plain double gain and a string unit as {channel, gain, units}. A literal null
        /// third argument also binds here, because string is more specific than object, and it
        /// reaches Invoke as null.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double gain_factor, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// Used when the unit is omitted or passed as an object. The default null and DBNull.Value
        /// both reach Invoke as null, so Command(1u, 2.5) and Command(1u, 2.5, DBNull.Value) send
        /// the same array {1u, 2.5, null}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double gain_factor, object units = null) {
            object _units = units;
            // The reference comparison works because DBNull.Value is a single shared instance. Any
            // other object passes through unchanged.
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// Wraps the gain and its own unit string in one UnitaryValue, so Invoke still sees three
        /// items, for example {1u, UnitaryValue(2.5, gain_factorUnits), units}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double gain_factor, string gain_factorUnits, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(gain_factor, gain_factorUnits),
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// UnitaryValue form with an optional trailing unit. An omitted unit or DBNull.Value is
        /// sent as null in the third slot.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double gain_factor, string gain_factorUnits, object units = null) {
            object _units = units;
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(gain_factor, gain_factorUnits),
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The gain text is forwarded as is. Nothing here parses or validates it, so its handling
        /// depends entirely on Invoke.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string gain_factor, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(uint CHANnel_N_, string gain_factor, object units = null) {
            object _units = units;
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The int channel overloads mirror the uint ones. The channel is boxed as int rather than
        /// uint, so Invoke receives a different runtime type for the same channel number.
        /// </summary>
        public virtual void Command(int CHANnel_N_, double gain_factor, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, double gain_factor, object units = null) {
            object _units = units;
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, double gain_factor, string gain_factorUnits, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(gain_factor, gain_factorUnits),
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, double gain_factor, string gain_factorUnits, object units = null) {
            object _units = units;
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(gain_factor, gain_factorUnits),
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string gain_factor, string units) {
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string gain_factor, object units = null) {
            object _units = units;
            if ((units == (object)System.DBNull.Value)) {
                _units = null;
            }
            object[] p = new object[] {
                    CHANnel_N_,
                    gain_factor,
                    _units};
            object[] r = _behavior.Invoke(0, p);
            return;
        }


        /// <summary>
        /// Invoke(1) gets only the channel. The reply must hold a boxed double at index 0 and a
        /// string at index 1. The unboxing cast throws InvalidCastException for any other boxed
        /// type, such as a float, and a reply with fewer than two items throws
        /// IndexOutOfRangeException.
        /// </summary>
        public virtual void Query(uint CHANnel_N_, out double gain_factor, out string units) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            gain_factor = ((double)(r[0]));
            units = ((string)(r[1]));
        }

        /// <summary>
        /// Same as the uint query; only the boxed type of the channel differs.
        /// </summary>
        public virtual void Query(int CHANnel_N_, out double gain_factor, out string units) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            gain_factor = ((double)(r[0]));
            units = ((string)(r[1]));
        }
    }
}
