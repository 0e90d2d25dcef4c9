/*
 * Wraps the instrument node at hierarchy path MEASure:DEFine so callers can send its two commands
 * and one query through typed methods. The constructor resolves one behavior object, and every
 * other member reaches the instrument only through it. Each call picks a syntax by index: 0 for
 * CommandDelay, 1 for CommandThresholds and 2 for Query1. Each timeout property reads or writes
 * the Timeout of the same index its methods pass to Invoke, so changing an index in one place
 * means changing it in the other. The overloads differ only in which numeric arguments carry a
 * unit string.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.DEFine {
    
    
    public class DEFineClass {
        
        /// <summary>
        /// Behavior handle for the node, assigned once in the constructor; it stays null if the
        /// lookup throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up the "SCPI" node at the path and casts its Resource to IBehavior. A
        /// NullReferenceException in that chain, such as when GetNode returns null and Resource is
        /// then read, is caught so the object is still built. Any other exception propagates to the
        /// caller, including an InvalidCastException from the cast.
        /// </summary>
        internal DEFineClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:DEFine")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, the one every CommandDelay overload invokes. Both accessors cast
        /// the syntax entry to IScpiBehaviorDescription, so an entry of another type raises
        /// InvalidCastException.
        /// </summary>
        public virtual int CommandDelayTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 1, shared by all twelve CommandThresholds overloads.
        /// </summary>
        public virtual int CommandThresholdsTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Timeout of syntax 2, shared by both Query1 overloads.
        /// </summary>
        public virtual int Query1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends syntax 0 with three arguments in fixed order: meas_spec, edge_spec1, edge_spec2.
        /// Plain doubles go in unwrapped. The overloads below keep the same slots but put a
        /// UnitaryValue in a slot when a unit string is given for it.
        /// </summary>
        public virtual void CommandDelay(string meas_spec, double edge_spec1, double edge_spec2) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    edge_spec1,
                    edge_spec2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Only the third slot is wrapped: edge_spec2 and its unit string become one UnitaryValue,
        /// while edge_spec1 stays a bare double.
        /// </summary>
        public virtual void CommandDelay(string meas_spec, double edge_spec1, double edge_spec2, string edge_spec2Units) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    edge_spec1,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(edge_spec2, edge_spec2Units)};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Only the second slot is wrapped here; edge_spec2 is passed as a bare double.
        /// </summary>
        public virtual void CommandDelay(string meas_spec, double edge_spec1, string edge_spec1Units, double edge_spec2) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(edge_spec1, edge_spec1Units),
                    edge_spec2};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Both edge slots are wrapped, each with its own unit string, so the two edges can carry
        /// different units.
        /// </summary>
        public virtual void CommandDelay(string meas_spec, double edge_spec1, string edge_spec1Units, double edge_spec2, string edge_spec2Units) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(edge_spec1, edge_spec1Units),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(edge_spec2, edge_spec2Units)};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Syntax 1 takes five slots in order: meas_spec, thresholdSpec, upper, middle, lower. The
        /// eight overloads with a double upper cover every combination of units on upper, middle
        /// and lower (2×2×2 = 8). This one has no units, so all three values go as bare doubles.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, double middle, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    middle,
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Only lower is wrapped in a UnitaryValue; upper and middle stay bare doubles.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, double middle, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    middle,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Only middle is wrapped; lower keeps its bare-double slot.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, double middle, string middleUnits, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Middle and lower are wrapped, and upper stays a bare double.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, double middle, string middleUnits, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Only upper is wrapped; the unit string follows upper in the parameter list but does not
        /// take a slot of its own.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, string upperUnits, double middle, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(upper, upperUnits),
                    middle,
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Upper and lower are wrapped, and middle stays a bare double.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, string upperUnits, double middle, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(upper, upperUnits),
                    middle,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Upper and middle are wrapped, and lower stays a bare double.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, string upperUnits, double middle, string middleUnits, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(upper, upperUnits),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// All three thresholds are wrapped, each with its own unit string.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, double upper, string upperUnits, double middle, string middleUnits, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(upper, upperUnits),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Here upper is a string and goes as-is into the third slot. The four overloads with a
        /// string upper vary units only on middle and lower, since a string upper has no unit to
        /// attach.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, string upper, double middle, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    middle,
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// String upper with only lower wrapped.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, string upper, double middle, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    middle,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// String upper with only middle wrapped.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, string upper, double middle, string middleUnits, double lower) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    lower};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// String upper with both middle and lower wrapped.
        /// </summary>
        public virtual void CommandThresholds(string meas_spec, string thresholdSpec, string upper, double middle, string middleUnits, double lower, string lowerUnits) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec,
                    thresholdSpec,
                    upper,
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(middle, middleUnits),
                    new global::Keysight.CommandExpert.DataModel.UnitaryValue(lower, lowerUnits)};
            this._behavior.Invoke(1, _arguments);
        }
        
        /// <summary>
        /// Sends syntax 2 with meas_spec as its sole argument and reads the answer from the first
        /// element of the returned array. The explicit cast throws InvalidCastException if that
        /// element is not a string; a null element yields null.
        /// </summary>
        public virtual void Query1(string meas_spec, out string specificationString) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    meas_spec};
            global::System.Object[] _retVal = this._behavior.Invoke(2, _arguments);
            specificationString = ((string)(_retVal[0]));
        }
        
        /// <summary>
        /// Takes an object so the spec can be left out. An omitted argument defaults to null and
        /// DBNull.Value is mapped to null, so both reach Invoke as null. A string argument,
        /// including a null literal, binds to the more specific string overload above.
        /// </summary>
        public virtual void Query1([System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.DefaultParameterValueAttribute(null)] object meas_spec, out string specificationString) {
            global::System.Object _meas_spec = meas_spec;
            // DBNull.Value is a singleton, so a reference comparison detects it; any other object
            // passes through unchanged.
            if ((meas_spec == global::System.DBNull.Value)) {
                _meas_spec = null;
            }
            global::System.Object[] _arguments = new global::System.Object[] {
                    _meas_spec};
            global::System.Object[] _retVal = this._behavior.Invoke(2, _arguments);
            specificationString = ((string)(_retVal[0]));
        }
    }
}
