/*
 * Wraps MEASure:TSTArt, a setting that holds one number. Command sends it through syntax 0 either
 * as a bare double or, when a units string is given, as a UnitaryValue pairing the number with
 * that string. Query reads it back from syntax 1 as a double without units.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.MEASure.TSTArt {
    /// <summary>
    /// The SCPI TSTArt command
    /// </summary>
    public class TSTArtClass {
        
        /// <summary>
        /// Null if the lookup threw a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TSTArtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TSTArt")).Resource));
            }
            catch (System.NullReferenceException ex) {
            }
        }
        
        #region public methods
        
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
        /// command MEASure:TSTArt 
        /// </summary>
        public virtual void Command(double value) {
            // Bare number with no unit attached.
            object[] p = new object[] {
                    value};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// command MEASure:TSTArt 
        /// </summary>
        public virtual void Command(double value, string valueUnits) {
            // For example, Command(2.5, u) sends UnitaryValue(2.5, u) as the single argument.
            object[] p = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(value, valueUnits)};
            _behavior.Invoke(0, p);
        }
        
        /// <summary>
        /// query MEASure:TSTArt?
        /// </summary>
        public virtual void Query(out double value) {
            object[] p = new object[0];
            object[] r = _behavior.Invoke(1, p);
            // The value comes back as a plain double, so no unit is part of the result; r[0] must
            // be a boxed double or the unboxing throws.
            value = ((double)(r[0]));
        }
        #endregion
    }
}
