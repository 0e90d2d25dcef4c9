/*
 * Exposes the SCPI node at "TIMebase:WINDow:POSition" as typed calls: a double position is sent,
 * bare or with a unit string, and read back as a double. The constructor looks up the node's
 * behavior once, and every other member goes through it. Both Command overloads and CommandTimeout
 * use syntax 0, while Query and QueryTimeout use syntax 1.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TIMebase.WINDow.POSition {
    public class POSitionClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        #region Constructs
        internal POSitionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // IBehavior 
            try {
                // A null rh or a null node makes this line throw NullReferenceException, which is
                // swallowed. _behavior then stays null, so every later member fails on its first
                // use rather than here.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TIMebase:WINDow:POSition")).Resource;
            }
            catch (System.NullReferenceException) { }
        }

        #endregion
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
        public virtual void Command(double pos_value) {
            object[] __args__ = new object[] { pos_value} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Command(double pos_value, string pos_valueUnits) {
            // The unit string travels with the number inside a UnitaryValue, and it still goes to
            // syntax 0 like the bare overload.
            object[] __args__ = new object[] {
            new Keysight.CommandExpert.DataModel.UnitaryValue((object)pos_value, pos_valueUnits)} ;
            _behavior.Invoke(0, __args__);
        }
        public virtual void Query(out double value) {
            object[] __args__ = new object[] { } ;
            object[] __ret__ = _behavior.Invoke(1, __args__);
            // The first returned element is unboxed straight to double, so a reply boxed as any
            // other type throws InvalidCastException.
            value = (double)__ret__[0];
        }
    }
}
