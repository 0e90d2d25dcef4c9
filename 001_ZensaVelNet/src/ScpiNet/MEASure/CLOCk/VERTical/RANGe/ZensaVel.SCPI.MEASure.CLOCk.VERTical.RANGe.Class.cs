namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.VERTical.RANGe {
    using Keysight.CommandExpert.DataModel;
    
    
    ///The portion of the input voltage range that is used to determine the crossing time values. The crossing time is defined by the point at which the waveform passes through the range from high state to low state of a digital signal. To default to the autoscale value, use the MEASure:...:AUTO command before using this command.
    public class RANGeClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        /// <summary>
        /// If rh or the node is null, the exception is swallowed and _behavior stays null, so the
        /// timeouts, Command and Query throw later.
        /// </summary>
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:VERTical:RANGe")).Resource));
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
        /// <summary>
        /// This is keyed to syntax 1, the same index Query passes to Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>The portion of the input voltage range that is used to determine the crossing time values. The crossing time is defined by the point at which the waveform passes through the range from high state to low state of a digital signal. To default to the autoscale value, use the MEASure:...:AUTO command before using this command.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(double range) {
            object[] inArgs = new object[] {
                    range};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(double range, string rangeUnits) {
            // Number and unit travel together as one UnitaryValue. For example, Command(1.5, "V")
            // still fills only the first slot.
            object[] inArgs = new object[] {
                    new UnitaryValue(range, rangeUnits)};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Command(string range) {
            // The text is passed unchanged, without parsing or unit handling.
            object[] inArgs = new object[] {
                    range};
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out double value) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // Only a boxed double unboxes here. An int, float or null output throws instead of
            // converting.
            value = ((double)(outArgs[0]));
        }
    }
}
