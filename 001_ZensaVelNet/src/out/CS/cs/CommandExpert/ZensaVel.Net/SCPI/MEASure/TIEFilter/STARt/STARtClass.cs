/*
 * Exposes the SCPI node MEASure:TIEFilter:STARt as a setter with three argument forms and a single
 * numeric query. The constructor resolves the node's behavior once. Command overloads drive syntax
 * 0 and Query drives syntax 1, and the two timeout properties read and write the Timeout of those
 * same syntaxes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.TIEFilter.STARt {
    public class STARtClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// Looks the node up in the "SCPI" tree. A NullReferenceException during lookup is
        /// swallowed, leaving _behavior null, so later members throw on first use.
        /// </summary>
        internal STARtClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(object)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:TIEFilter:STARt")).Resource;
            } catch (System.NullReferenceException) {
            }
        }
        
        /// <summary>
        /// Timeout of Syntaxes[0], the syntax used by the Command overloads.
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
        /// Timeout of Syntaxes[1], the syntax used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double start_frequency) {
            object[] arguments = new object[] {
                    start_frequency};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// The number and unit string are combined into one UnitaryValue. The behavior therefore
        /// receives a single argument, not two. For example, (2.0, units) becomes one UnitaryValue
        /// in slot 0.
        /// </summary>
        public virtual void Command(double start_frequency, string start_frequencyUnits) {
            object[] arguments = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(start_frequency, start_frequencyUnits)};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Text form. The string is passed as the sole argument without parsing.
        /// </summary>
        public virtual void Command(string start_frequency) {
            object[] arguments = new object[] {
                    start_frequency};
            _behavior.Invoke(0, arguments);
        }
        
        /// <summary>
        /// Sends an empty argument array and unboxes slot 0 of the reply as double. A reply of
        /// another boxed type throws InvalidCastException.
        /// </summary>
        public virtual void Query(out double value) {
            object[] arguments = new object[] {
                    };
            object[] invokeResult = _behavior.Invoke(1, arguments);
            value = ((double)(invokeResult[0]));
        }
    }
}
