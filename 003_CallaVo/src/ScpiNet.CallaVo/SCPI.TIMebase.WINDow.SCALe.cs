/*
 * Wraps the SCPI node at "TIMebase:WINDow:SCALe" for a double scale value, which is sent bare or
 * with a unit string and read back as a double. The behavior is resolved once in the constructor.
 * Syntax 0 carries both Command overloads and CommandTimeout, and syntax 1 carries Query and
 * QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.SCALe {
    public class SCALeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        #region Constructs
        internal SCALeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // IBehavior 
            try {
                // A NullReferenceException from a null rh or a missing node is swallowed and
                // leaves _behavior null. Every member then throws on its first access instead of
                // here.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:SCALe")).Resource;
            }
            catch (System.NullReferenceException) { }
        }

        #endregion
        public virtual int CommandTimeout {
            get {
                // Both timeout accessors index Syntaxes directly, at 0 and 1, matching the indices
                // passed to Invoke below.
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
        public virtual void Command(double scale_value) {
            object[] __args__ = new object[] { scale_value} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Command(double scale_value, string scale_valueUnits) {
            // Wrapping the number in a UnitaryValue with its unit keeps the argument array at one
            // element for syntax 0.
            object[] __args__ = new object[] {
            new Keysight.CommandExpert.DataModel.UnitaryValue((object)scale_value, scale_valueUnits)} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Query(out double scale_value) {
            object[] __args__ = new object[] { } ;
            object[] __ret__ = _behavior.Invoke(1, __args__);
            // The reply's first slot is unboxed to double, and a differently boxed value throws
            // InvalidCastException.
            scale_value = (double)__ret__[0];
        }
    }
}
