/*
 * Sets and reads an external probe offset for a channel through one behavior node resolved at
 * construction. Command overloads send two items to Invoke(0): the channel, then the offset. The
 * offset can be a double, a UnitaryValue built from a double and a unit string, or raw text. Query
 * sends only the channel to Invoke(1) and unboxes one double. CommandTimeout and QueryTimeout edit
 * syntax entries 0 and 1, the same indices.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CHANnel.PROBe.EXTernal.OFFSet {

    public class OFFSetClass {
        
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException; every member then fails
        /// on first use.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CHANnel:PROBe:EXTernal:OFFSet")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// No unit slot follows the offset, so the array is exactly {channel, offset}, for example
        /// {2u, 0.5}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double offset_value) {
            object[] p = new object[] {
                    CHANnel_N_,
                    offset_value};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The offset and its unit travel as one UnitaryValue, which keeps the argument count at
        /// two, for example {2u, UnitaryValue(0.1, offset_valueUnits)}.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, double offset_value, string offset_valueUnits) {
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset_value, offset_valueUnits)};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// Text offsets are forwarded unparsed.
        /// </summary>
        public virtual void Command(uint CHANnel_N_, string offset_value) {
            object[] p = new object[] {
                    CHANnel_N_,
                    offset_value};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        /// <summary>
        /// The int channel variants box the channel as int instead of uint; they are otherwise
        /// identical.
        /// </summary>
        public virtual void Command(int CHANnel_N_, double offset_value) {
            object[] p = new object[] {
                    CHANnel_N_,
                    offset_value};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, double offset_value, string offset_valueUnits) {
            object[] p = new object[] {
                    CHANnel_N_,
                    new Keysight.CommandExpert.DataModel.UnitaryValue(offset_value, offset_valueUnits)};
            object[] r = _behavior.Invoke(0, p);
            return;
        }

        public virtual void Command(int CHANnel_N_, string offset_value) {
            object[] p = new object[] {
                    CHANnel_N_,
                    offset_value};
            object[] r = _behavior.Invoke(0, p);
            return;
        }


        /// <summary>
        /// Reply item 0 must be exactly a boxed double, or the cast throws InvalidCastException.
        /// </summary>
        public virtual void Query(uint CHANnel_N_, out double offset_value) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            offset_value = ((double)(r[0]));
        }

        public virtual void Query(int CHANnel_N_, out double offset_value) {
            object[] p = new object[] {
                    CHANnel_N_};
            object[] r = _behavior.Invoke(1, p);
            offset_value = ((double)(r[0]));
        }
    }
}
