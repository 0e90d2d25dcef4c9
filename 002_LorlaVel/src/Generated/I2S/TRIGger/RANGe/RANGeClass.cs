/*
 * Wraps the behavior at SBUS:I2S:TRIGger:RANGe, whose five syntax slots each take a bus number
 * together with a lower and an upper bound. Slots 0 to 3 are setters covering the four int/string
 * combinations of the two bounds, and slot 4 is a query that returns both bounds as ints. Every
 * method packs its arguments in the order bus, lower, upper and hands them to the one _behavior
 * resolved by the constructor. Each CommandNTimeout or Query5Timeout property reads the
 * description at the same slot its method invokes, so renumbering only one side would pair a
 * method with the wrong timeout.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS.I2S.TRIGger.RANGe {
    public class RANGeClass {
        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException. All five timeout
        /// properties and every call dereference it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        internal RANGeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path must name a node under the SCPI root whose Resource is an IBehavior;
                // any other resource type throws InvalidCastException, which the catch below does
                // not handle.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("SBUS:I2S:TRIGger:RANGe")).Resource);
            }
            catch (System.NullReferenceException ) {
            }
        }
        /// <summary>
        /// Syntax description 0 is the one Command1 invokes. The cast requires it to implement
        /// IScpiBehaviorDescription, or it throws InvalidCastException.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual int Command3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        public virtual int Command4Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        /// <summary>
        /// Index 4 is the query slot, matching Query5 below; the four command slots come before it.
        /// </summary>
        public virtual int Query5Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }
        /// <summary>
        /// Both bounds as ints go to slot 0. For example, Command1(2u, 10, 20) sends a boxed uint 2
        /// followed by boxed ints 10 and 20.
        /// </summary>
        public virtual void Command1(uint SBUS_num_, int lower, int upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Uses the same slot as the uint overload, but the bus number arrives boxed as int, so the
        /// behavior sees a different runtime type for it.
        /// </summary>
        public virtual void Command1(int SBUS_num_, int lower, int upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(0, args);
        }
        public virtual void Command1(object SBUS_num_, int lower, int upper) {
            object tempSBUS_num_ = SBUS_num_;
            // Only DBNull.Value becomes null here; the bounds are just boxed into temporaries with
            // no conversion.
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object templower = lower;
            object tempupper = upper;
            object[] args = new object[] {
                    tempSBUS_num_,
                    templower,
                    tempupper};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// An integer lower with a string upper selects slot 1; the string is forwarded as given,
        /// null included.
        /// </summary>
        public virtual void Command2(uint SBUS_num_, int lower, string upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(1, args);
        }
        public virtual void Command2(int SBUS_num_, int lower, string upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(1, args);
        }
        /// <summary>
        /// Same slot 1 as the typed Command2 overloads, with DBNull.Value turned into null first.
        /// </summary>
        public virtual void Command2(object SBUS_num_, int lower, string upper) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object templower = lower;
            object tempupper = upper;
            object[] args = new object[] {
                    tempSBUS_num_,
                    templower,
                    tempupper};
            this._behavior.Invoke(1, args);
        }
        /// <summary>
        /// A string lower with an integer upper selects slot 2, the mirror of Command2.
        /// </summary>
        public virtual void Command3(uint SBUS_num_, string lower, int upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(2, args);
        }
        public virtual void Command3(int SBUS_num_, string lower, int upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(2, args);
        }
        public virtual void Command3(object SBUS_num_, string lower, int upper) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object templower = lower;
            object tempupper = upper;
            object[] args = new object[] {
                    tempSBUS_num_,
                    templower,
                    tempupper};
            this._behavior.Invoke(2, args);
        }
        /// <summary>
        /// Both bounds as strings select slot 3.
        /// </summary>
        public virtual void Command4(uint SBUS_num_, string lower, string upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(3, args);
        }
        public virtual void Command4(int SBUS_num_, string lower, string upper) {
            object[] args = new object[] {
                    SBUS_num_,
                    lower,
                    upper};
            this._behavior.Invoke(3, args);
        }
        /// <summary>
        /// Slot 3 with the DBNull mapping; both strings pass through untouched.
        /// </summary>
        public virtual void Command4(object SBUS_num_, string lower, string upper) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object templower = lower;
            object tempupper = upper;
            object[] args = new object[] {
                    tempSBUS_num_,
                    templower,
                    tempupper};
            this._behavior.Invoke(3, args);
        }
        /// <summary>
        /// The behavior must return at least two entries, with lower at position 0 and upper at 1.
        /// Each is unboxed to int, so a null throws NullReferenceException and a boxed non-int such
        /// as a long throws InvalidCastException.
        /// </summary>
        public virtual void Query5(uint SBUS_num_, out int lower, out int upper) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(4, args);
            lower = ((int)(result[0]));
            upper = ((int)(result[1]));
        }
        public virtual void Query5(int SBUS_num_, out int lower, out int upper) {
            object[] args = new object[] {
                    SBUS_num_};
            object[] result = this._behavior.Invoke(4, args);
            lower = ((int)(result[0]));
            upper = ((int)(result[1]));
        }
        /// <summary>
        /// DBNull.Value is sent as null, and the result is unpacked exactly as in the typed
        /// overloads.
        /// </summary>
        public virtual void Query5(object SBUS_num_, out int lower, out int upper) {
            object tempSBUS_num_ = SBUS_num_;
            if ((SBUS_num_ == (object)System.DBNull.Value)) {
                tempSBUS_num_ = null;
            }
            object[] args = new object[] {
                    tempSBUS_num_};
            object[] result = this._behavior.Invoke(4, args);
            lower = ((int)(result[0]));
            upper = ((int)(result[1]));
        }
    }
}
