/*
 * Wraps the MEASure:CLOCk:VERTical:OFFSet node. Three Command overloads send a plain number, a
 * number tagged with units, or a raw string through syntax 0, and Query reads the offset back as a
 * double through syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.VERTical.OFFSet {
    using Keysight.CommandExpert.DataModel;
    
    
    ///The DC voltage component of the vertical range that corresponds to the value measurement.
    public class OFFSetClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal OFFSetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If this lookup throws NullReferenceException, the exception is swallowed, so
                // _behavior stays null and every member below throws when used.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:VERTical:OFFSet")).Resource));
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
        /// <summary>The DC voltage component of the vertical range that corresponds to the value measurement.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(double offset) {
            object[] inArgs = new object[] {
                    offset};
            this._behavior.Invoke(0, inArgs);
        }
        /// <summary>
        /// Pairs the value and the unit string in a UnitaryValue so both travel as one argument.
        /// Command(0.5, u) sends a one-element array holding UnitaryValue(0.5, u), while
        /// Command(0.5) sends the bare double.
        /// </summary>
        public virtual void Command(double offset, string offsetUnits) {
            object[] inArgs = new object[] {
                    new UnitaryValue(offset, offsetUnits)};
            this._behavior.Invoke(0, inArgs);
        }
        /// <summary>
        /// The string is passed through unchanged, with no numeric conversion here.
        /// </summary>
        public virtual void Command(string offset) {
            object[] inArgs = new object[] {
                    offset};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out double offset) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // Unboxes to double, so a null reply throws NullReferenceException and a reply boxed
            // as another type, such as int, throws InvalidCastException.
            offset = ((double)(outArgs[0]));
        }
    }
}
