/*
 * Exposes the ISCan branch of an instrument's SCPI command tree as a graph of wrapper objects that
 * mirrors the colon-separated path, so a caller writes iscan.MEASurement.LLIMit.Command(0.5)
 * instead of building command text. ISCanClass and the grouping classes create every child eagerly
 * in their constructors and pass the same ISource down the tree. Each leaf class uses that ISource
 * once, in its constructor, to resolve an IBehavior for its own full path under the "SCPI" root.
 * After that, Command packs its arguments into an object array and calls Invoke with syntax index
 * 0. Query calls Invoke with index 1 and an empty array, then casts the first element of the
 * reply. The two timeout properties read and write the Timeout of those same two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan {
    using System;
    
    /// <summary>
    /// Root of the ISCan wrapper tree. It has no behavior of its own, so every command is reached
    /// through one of its seven child properties. The constructor is internal, so only code in the
    /// same assembly can create an instance.
    /// </summary>
    public class ISCanClass {
        
        /// <summary>
        /// Each child field is assigned once in the constructor and never reassigned, so every
        /// property below returns the same instance on every access.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.MEASurementClass _MEASurementField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.NONMonotonicClass _NONMonotonicField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.RUNTClass _RUNTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SERialClass _SERialField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.ZONEClass _ZONEField;
        
        /// <summary>
        /// Builds all seven children up front from the one ISource it is given. A child such as
        /// DELay, MEASurement or MODE still constructs even when its path cannot be resolved,
        /// because its constructor swallows the NullReferenceException from the lookup. A bad path
        /// therefore shows up only on first use, not here.
        /// </summary>
        internal ISCanClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Creation order carries no dependency: each child receives only rh and never
            // references its siblings, so these seven lines can be reordered.
            this._DELayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.DELay.DELayClass(rh);
            this._MEASurementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.MEASurementClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MODE.MODEClass(rh);
            this._NONMonotonicField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.NONMonotonicClass(rh);
            this._RUNTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.RUNTClass(rh);
            this._SERialField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SERialClass(rh);
            this._ZONEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.ZONEClass(rh);
        }
        
        /// <summary>
        /// SCPI member:ISCan:DELay
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.DELay.DELayClass DELay {
            // Returns the cached child rather than creating a new one, so repeated reads of DELay
            // all refer to one object and one resolved behavior.
            get {
                return this._DELayField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:MEASurement
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.MEASurementClass MEASurement {
            // MEASurement is both a node that sends its own command and a parent of the FAIL,
            // LLIMit and ULIMit children.
            get {
                return this._MEASurementField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:MODE
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MODE.MODEClass MODE {
            // MODE takes one of the keywords listed on MODEClass.Command, and those keywords match
            // the names of this class's other properties.
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:NONMonotonic
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.NONMonotonicClass NONMonotonic {
            // NONMonotonic is a pure grouping node. Only its children hold behaviors, so there is
            // no timeout or Command to call at this level.
            get {
                return this._NONMonotonicField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:RUNT
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.RUNTClass RUNT {
            // RUNT is a grouping node like NONMonotonic; the commands are sent by its four
            // children.
            get {
                return this._RUNTField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:SERial
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SERialClass SERial {
            // Returns the SERial child, which was built in the constructor with the same rh as its
            // siblings.
            get {
                return this._SERialField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:ZONE
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.ZONEClass ZONE {
            // Returns the ZONE child, which was created last in the constructor but, like its
            // siblings, does not depend on the others.
            get {
                return this._ZONEField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.DELay {
    using System;
    
    /// <summary>
    /// Leaf wrapper for ISCan:DELay. It holds one resolved behavior and routes the setting form
    /// (Command, three overloads) and the reading form (Query) through it.
    /// </summary>
    public class DELayClass {
        
        /// <summary>
        /// Stays null if the constructor's lookup fails. Every member below dereferences it without
        /// a check, so in that case the first timeout access, Command or Query throws
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves the behavior once, from the "SCPI" root and the full path. If rh is null, or
        /// GetNode returns null, reading .Resource throws NullReferenceException, which is caught
        /// and ignored. A null Resource casts to null without an exception. A Resource that is not
        /// an IBehavior throws InvalidCastException, which is not caught and escapes the
        /// constructor.
        /// </summary>
        internal DELayClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:DELay")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            // Syntax entry 0 is the same index Command passes to Invoke, so this property reads
            // the timeout attached to the command form. The cast throws InvalidCastException if
            // the entry is not an IScpiBehaviorDescription.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Writes the Timeout of syntax entry 0 in place. Nothing is cached in this class, so
            // the getter reads back whatever the entry now holds.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            // Entry 1 pairs with Query's Invoke(1, ...). Command and query timeouts are therefore
            // independent: changing one leaves the other as it was.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            // The setter does not check the value. Zero or a negative number is stored exactly as
            // passed.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:DELay 
        /// </summary>
        public virtual void Command(double delay_time) {
            // The double is boxed into a one-element array, where slot 0 carries the first command
            // parameter. The first argument to Invoke, 0, selects the command syntax. No unit is
            // attached here; compare the two-argument overload.
            System.Object[] paramsValues1375893 = new System.Object[1];
            paramsValues1375893[0] = delay_time;
            this._behavior.Invoke(0, paramsValues1375893);
        }
        
        /// <summary>
        /// SCPI command:ISCan:DELay {param1}
        /// {param1} Unit =  s
        /// </summary>
        public virtual void Command(double delay_time, string delay_timeUnits) {
            // Pairs the number and its unit into one UnitaryValue so that both occupy a single
            // parameter slot. For example, Command(2, "ms") places UnitaryValue(2, "ms") in slot
            // 0. The unit string is passed on as given, with no check in this method.
            System.Object[] paramsValues1405713 = new System.Object[1];
            paramsValues1405713[0] = new Keysight.CommandExpert.DataModel.UnitaryValue(delay_time, delay_timeUnits);
            this._behavior.Invoke(0, paramsValues1405713);
        }
        
        /// <summary>
        /// SCPI command:ISCan:DELay {param1}
        /// </summary>
        public virtual void Command(string delay_time) {
            // Passes the text unchanged, so a caller can supply a keyword such as "MAXimum" or a
            // number with its unit already written in. In this overload the behavior receives a
            // string rather than a number.
            System.Object[] paramsValues522966 = new System.Object[1];
            paramsValues522966[0] = delay_time;
            this._behavior.Invoke(0, paramsValues522966);
        }
        
        /// <summary>
        /// SCPI query:ISCan:DELay?[ MINimum | MAXimum]
        /// </summary>
        public virtual void Query(out string delay_time) {
            // Passes an empty array rather than null as the parameter list. The reply comes back
            // as an object array, and only its first element is used.
            System.Object[] paramsValues145437 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues145437);
            // The delay is returned as text, not as a double, so callers parse it themselves. A
            // non-string element throws InvalidCastException. A null reply throws
            // NullReferenceException, and an empty reply throws IndexOutOfRangeException, both
            // before the out parameter is assigned.
            delay_time = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement {
    using System;
    
    /// <summary>
    /// Unlike the pure grouping nodes, this class has its own behavior for ISCan:MEASurement and
    /// also owns three children for FAIL, LLIMit and ULIMit.
    /// </summary>
    public class MEASurementClass {
        
        /// <summary>
        /// Used only by this class's own timeouts, Command and Query. The children resolve and hold
        /// behaviors of their own.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.FAIL.FAILClass _FAILField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.LLIMit.LLIMitClass _LLIMitField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.ULIMit.ULIMitClass _ULIMitField;
        
        /// <summary>
        /// Resolves this node's own behavior first, with the same swallow-on-NullReferenceException
        /// rule as DELayClass.
        /// </summary>
        internal MEASurementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:MEASurement")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // The children are built after the try block, so they are created even when this
            // node's own lookup failed. Each child resolves its full path from rh on its own, so a
            // failure here does not stop them working.
            this._FAILField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.FAIL.FAILClass(rh);
            this._LLIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.LLIMit.LLIMitClass(rh);
            this._ULIMitField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.ULIMit.ULIMitClass(rh);
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Same pairing as in the leaf classes: entry 0 goes with Command, and entry 1 goes
                // with Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:MEASurement:FAIL
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.FAIL.FAILClass FAIL {
            // Returns the FAIL child. Its Command and Query deal only in strings.
            get {
                return this._FAILField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:MEASurement:LLIMit
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.LLIMit.LLIMitClass LLIMit {
            // Returns the lower-limit child. Its Query yields a double.
            get {
                return this._LLIMitField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:MEASurement:ULIMit
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.ULIMit.ULIMitClass ULIMit {
            // Returns the upper-limit child, which has the same shape as LLIMit but binds to a
            // separate path.
            get {
                return this._ULIMitField;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement {param1}
        /// </summary>
        public virtual void Command(string source) {
            // The source name is sent as text with no validation here, and an empty string is
            // passed through as it is.
            System.Object[] paramsValues3421703 = new System.Object[1];
            paramsValues3421703[0] = source;
            this._behavior.Invoke(0, paramsValues3421703);
        }
        
        /// <summary>
        /// SCPI query:ISCan:MEASurement?
        /// </summary>
        public virtual void Query(out string source) {
            // Reads back the current source through syntax entry 1, with no arguments.
            System.Object[] paramsValues2475751 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues2475751);
            // The result is cast to string, so a non-string reply throws InvalidCastException.
            source = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.FAIL {
    using System;
    
    /// <summary>
    /// Leaf for ISCan:MEASurement:FAIL. Both the setting and the reading forms use strings, so
    /// there is no numeric overload.
    /// </summary>
    public class FAILClass {
        
        /// <summary>
        /// Resolved independently of MEASurementClass's behavior. This class works even if the
        /// parent's lookup failed.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FAILClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Looks up the full three-level path from the root instead of a path relative to
                // the parent node. The result does not depend on the order in which
                // MEASurementClass builds its children.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:MEASurement:FAIL")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Reads the command-form timeout from entry 0 of this node's own syntaxes. It is
                // not shared with the parent MEASurement node.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement:FAIL {param1}
        /// </summary>
        public virtual void Command(string fail) {
            // The string is placed in slot 0 as it is and sent with command syntax 0.
            System.Object[] paramsValues333299 = new System.Object[1];
            paramsValues333299[0] = fail;
            this._behavior.Invoke(0, paramsValues333299);
        }
        
        /// <summary>
        /// SCPI query:ISCan:MEASurement:FAIL?
        /// </summary>
        public virtual void Query(out string fail) {
            // Sends no parameters and reads slot 0 of the reply.
            System.Object[] paramsValues2507594 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues2507594);
            // The reply is cast to string, so a numeric reply object would throw
            // InvalidCastException.
            fail = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.LLIMit {
    using System;
    
    /// <summary>
    /// Lower-limit leaf. Unlike DELay, it has no overload that takes a unit, and its Query returns
    /// a double instead of text.
    /// </summary>
    public class LLIMitClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LLIMitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Same lookup-and-swallow pattern as the other leaves, bound to
                // ISCan:MEASurement:LLIMit.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:MEASurement:LLIMit")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Entry 0 carries the command-form timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Entry 1 carries the query-form timeout, which is read when Query runs Invoke(1,
                // ...).
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement:LLIMIt 
        /// </summary>
        public virtual void Command(double lower_value) {
            // Sends the limit as a boxed double. Nothing here checks it against the upper limit
            // held by ULIMitClass.
            System.Object[] paramsValues3170334 = new System.Object[1];
            paramsValues3170334[0] = lower_value;
            this._behavior.Invoke(0, paramsValues3170334);
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement:LLIMIt {param1}
        /// </summary>
        public virtual void Command(string lower_value) {
            // The string overload lets a caller pass a keyword or a value with units already in
            // the text. It shares syntax 0 with the double overload, so both reach the same
            // command.
            System.Object[] paramsValues1210500 = new System.Object[1];
            paramsValues1210500[0] = lower_value;
            this._behavior.Invoke(0, paramsValues1210500);
        }
        
        /// <summary>
        /// SCPI query:ISCan:MEASurement:LLIMit?[ MINimum | MAXimum]
        /// </summary>
        public virtual void Query(out double lower_value) {
            // An empty argument array is sent, so only the plain query form is issued from this
            // method.
            System.Object[] paramsValues874836 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues874836);
            // This is an unboxing cast, so Result[0] must be exactly a boxed double. A boxed
            // float, a boxed int or a string throws InvalidCastException.
            lower_value = ((double)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MEASurement.ULIMit {
    using System;
    
    /// <summary>
    /// Upper-limit leaf with the same shape as LLIMitClass, bound to ISCan:MEASurement:ULIMit. The
    /// two limits are stored and sent separately.
    /// </summary>
    public class ULIMitClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ULIMitClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A path that does not resolve leaves _behavior null, exactly as in the sibling
                // LLIMitClass.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:MEASurement:ULIMit")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command-form timeout from syntax entry 0 of the ULIMit node.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Query-form timeout from syntax entry 1 of the ULIMit node.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement:ULIMit 
        /// </summary>
        public virtual void Command(double upper_value) {
            // Boxes upper_value into slot 0 and issues command syntax 0. For example, Command(1.5)
            // sends an array that holds 1.5.
            System.Object[] paramsValues3496888 = new System.Object[1];
            paramsValues3496888[0] = upper_value;
            this._behavior.Invoke(0, paramsValues3496888);
        }
        
        /// <summary>
        /// SCPI command:ISCan:MEASurement:ULIMit {param1}
        /// </summary>
        public virtual void Command(string upper_value) {
            // A text value reaches the same command syntax as the double overload.
            System.Object[] paramsValues1627554 = new System.Object[1];
            paramsValues1627554[0] = upper_value;
            this._behavior.Invoke(0, paramsValues1627554);
        }
        
        /// <summary>
        /// SCPI query:ISCan:MEASurement:ULIMit?[ MINimum | MAXimum]
        /// </summary>
        public virtual void Query(out double upper_value) {
            // Reads the current upper limit with no parameters.
            System.Object[] paramsValues997734 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues997734);
            // Needs an exactly boxed double in slot 0; any other type throws InvalidCastException.
            upper_value = ((double)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.MODE {
    using System;
    
    /// <summary>
    /// Leaf for ISCan:MODE. It takes and returns one of the keywords listed on Command, as text.
    /// </summary>
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resolved once, and left null on a NullReferenceException during lookup.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:MODE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Timeout for the mode-setting form, entry 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Timeout for the mode query, entry 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:MODE DELay|NONMonotonic|RUNT|MEASurement|SERial|ZONE
        /// </summary>
        public virtual void Command(string mode) {
            // The keyword is sent exactly as written. Either the short or the long spelling is
            // accepted by this method, because it checks nothing.
            System.Object[] paramsValues2996219 = new System.Object[1];
            paramsValues2996219[0] = mode;
            this._behavior.Invoke(0, paramsValues2996219);
        }
        
        /// <summary>
        /// SCPI query:ISCan:MODE?
        /// </summary>
        public virtual void Query(out string mode) {
            // No parameters. The reply's first element holds the mode.
            System.Object[] paramsValues1238678 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues1238678);
            // Returned as a string, so callers compare it to the keyword text themselves.
            mode = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic {
    using System;
    
    /// <summary>
    /// A grouping node with no behavior field. It only builds and exposes EDGE, HYSTeresis and
    /// SOURce, so there is no timeout to set at this level.
    /// </summary>
    public class NONMonotonicClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.EDGE.EDGEClass _EDGEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.HYSTeresis.HYSTeresisClass _HYSTeresisField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Each of the three children resolves its own full ISCan:NONMonotonic:... path from rh.
        /// This constructor does no lookup itself.
        /// </summary>
        internal NONMonotonicClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.EDGE.EDGEClass(rh);
            this._HYSTeresisField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.HYSTeresis.HYSTeresisClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        /// SCPI member:ISCan:NONMonotonic:EDGE
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.EDGE.EDGEClass EDGE {
            // Returns the edge-selection child.
            get {
                return this._EDGEField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:NONMonotonic:HYSTeresis
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.HYSTeresis.HYSTeresisClass HYSTeresis {
            // Returns the hysteresis child from the NONMonotonic namespace, which is a different
            // type from RUNT's HYSTeresisClass.
            get {
                return this._HYSTeresisField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:NONMonotonic:SOURce
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.SOURce.SOURceClass SOURce {
            // Returns the NONMonotonic source child.
            get {
                return this._SOURceField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.EDGE {
    using System;
    
    /// <summary>
    /// Leaf for ISCan:NONMonotonic:EDGE. The edge is set and read as a keyword string.
    /// </summary>
    public class EDGEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal EDGEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Full path lookup from the "SCPI" root. On failure _behavior stays null until the
                // first use throws.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:NONMonotonic:EDGE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Entry 0: the timeout for the edge-setting command.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Entry 1: the timeout for the edge query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:NONMonotonic:EDGE RISing|FALLing|BOTH
        /// </summary>
        public virtual void Command(string edge) {
            // The string is not checked against the listed keywords here and goes into slot 0
            // unchanged.
            System.Object[] paramsValues3092590 = new System.Object[1];
            paramsValues3092590[0] = edge;
            this._behavior.Invoke(0, paramsValues3092590);
        }
        
        /// <summary>
        /// SCPI query:ISCan:NONMonotonic:EDGE?
        /// </summary>
        public virtual void Query(out string edge) {
            // Reads the current edge with no parameters.
            System.Object[] paramsValues3226278 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues3226278);
            // The reply is cast to string. Any other type throws InvalidCastException.
            edge = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.HYSTeresis {
    using System;
    
    /// <summary>
    /// Shares its simple name with the class under RUNT. Separate namespaces keep the two types
    /// apart, and each binds to its own path.
    /// </summary>
    public class HYSTeresisClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HYSTeresisClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Bound to ISCan:NONMonotonic:HYSTeresis. The RUNT variant looks up
                // ISCan:RUNT:HYSTeresis instead.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:NONMonotonic:HYSTeresis")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command-form timeout for this hysteresis node only.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Query-form timeout for this hysteresis node only.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:NONMonotonic:HYSTeresis 
        /// </summary>
        public virtual void Command(double value) {
            // The parameter named value is boxed into slot 0. The name only shadows the setter
            // keyword, which is harmless here because this is a method, not a property setter.
            System.Object[] paramsValues1035152 = new System.Object[1];
            paramsValues1035152[0] = value;
            this._behavior.Invoke(0, paramsValues1035152);
        }
        
        /// <summary>
        /// SCPI command:ISCan:NONMonotonic:HYSTeresis {param1}
        /// </summary>
        public virtual void Command(string value) {
            // Text overload for a keyword or a value with its unit included. It uses the same
            // syntax 0 as the double overload.
            System.Object[] paramsValues3832242 = new System.Object[1];
            paramsValues3832242[0] = value;
            this._behavior.Invoke(0, paramsValues3832242);
        }
        
        /// <summary>
        /// SCPI query:ISCan:NONMonotonic:HYSTeresis?
        /// </summary>
        public virtual void Query(out double value) {
            // Queries with an empty array through syntax 1.
            System.Object[] paramsValues1421465 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues1421465);
            // Unboxing to double: the reply element must be exactly a boxed double.
            value = ((double)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.NONMonotonic.SOURce {
    using System;
    
    /// <summary>
    /// Leaf for ISCan:NONMonotonic:SOURce, separate from the RUNT source node even though the two
    /// names match.
    /// </summary>
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resolves the NONMonotonic source path once, with the same null-tolerant catch as
                // the other leaves.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:NONMonotonic:SOURce")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command timeout, read from entry 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Query timeout, read from entry 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:NONMonotonic:SOURce {param1}
        /// </summary>
        public virtual void Command(string source) {
            // The source name goes out as text, unvalidated, in slot 0.
            System.Object[] paramsValues187269 = new System.Object[1];
            paramsValues187269[0] = source;
            this._behavior.Invoke(0, paramsValues187269);
        }
        
        /// <summary>
        /// SCPI query:ISCan:NONMonotonic:SOURce?
        /// </summary>
        public virtual void Query(out string source) {
            // Empty parameter list. Only Result[0] is read.
            System.Object[] paramsValues2353118 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues2353118);
            // Cast to string. A null Result throws NullReferenceException before the assignment.
            source = ((string)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT {
    using System;
    
    /// <summary>
    /// Grouping node for the RUNT settings, with four children and no behavior of its own.
    /// </summary>
    public class RUNTClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.HYSTeresis.HYSTeresisClass _HYSTeresisField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.LLEVel.LLEVelClass _LLEVelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.ULEVel.ULEVelClass _ULEVelField;
        
        /// <summary>
        /// Builds HYSTeresis, LLEVel, SOURce and ULEVel from the same rh. None of them depends on
        /// the others, so the order here carries no meaning.
        /// </summary>
        internal RUNTClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._HYSTeresisField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.HYSTeresis.HYSTeresisClass(rh);
            this._LLEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.LLEVel.LLEVelClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.SOURce.SOURceClass(rh);
            this._ULEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.ULEVel.ULEVelClass(rh);
        }
        
        /// <summary>
        /// SCPI member:ISCan:RUNT:HYSTeresis
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.HYSTeresis.HYSTeresisClass HYSTeresis {
            // Returns RUNT's own hysteresis child.
            get {
                return this._HYSTeresisField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:RUNT:LLEVel
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.LLEVel.LLEVelClass LLEVel {
            // Returns the lower-level child. Its Query yields a double.
            get {
                return this._LLEVelField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:RUNT:SOURce
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.SOURce.SOURceClass SOURce {
            // Returns RUNT's source child, a different type from NONMonotonic.SOURce.SOURceClass.
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// SCPI member:ISCan:RUNT:ULEVel
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.ULEVel.ULEVelClass ULEVel {
            // Returns the upper-level child, which was created last in the constructor.
            get {
                return this._ULEVelField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.HYSTeresis {
    using System;
    
    /// <summary>
    /// RUNT's hysteresis leaf. Its members have the same shape as the NONMonotonic variant but
    /// target ISCan:RUNT:HYSTeresis.
    /// </summary>
    public class HYSTeresisClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal HYSTeresisClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Resolves the RUNT hysteresis path. If the lookup fails, every member of this
                // instance throws NullReferenceException.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:RUNT:HYSTeresis")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Command-form timeout from entry 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Query-form timeout from entry 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:RUNT:HYSTeresis 
        /// </summary>
        public virtual void Command(double value) {
            // Boxes the number into slot 0 and invokes command syntax 0.
            System.Object[] paramsValues699630 = new System.Object[1];
            paramsValues699630[0] = value;
            this._behavior.Invoke(0, paramsValues699630);
        }
        
        /// <summary>
        /// SCPI command:ISCan:RUNT:HYSTeresis {param1}
        /// </summary>
        public virtual void Command(string value) {
            // The text form shares syntax 0, so a keyword or a value with units reaches the same
            // command.
            System.Object[] paramsValues820830 = new System.Object[1];
            paramsValues820830[0] = value;
            this._behavior.Invoke(0, paramsValues820830);
        }
        
        /// <summary>
        /// SCPI query:ISCan:RUNT:HYSTeresis?
        /// </summary>
        public virtual void Query(out double value) {
            // Issues the query with no arguments.
            System.Object[] paramsValues1311261 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues1311261);
            // Requires a boxed double in the reply. Any other element type throws
            // InvalidCastException.
            value = ((double)(Result[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.LLEVel {
    using System;
    
    /// <summary>
    /// Lower-level leaf for RUNT. It is set from a double or from text and read back as a double.
    /// </summary>
    public class LLEVelClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LLEVelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Bound to ISCan:RUNT:LLEVel. The lookup happens only here, once per instance.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:RUNT:LLEVel")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Command's timeout. Default value is 1000(ms).
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Timeout of the lower-level command, entry 0.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Query's timeout. Default value is 10*1000(ms).
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Timeout of the lower-level query, entry 1.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// SCPI command:ISCan:RUNT:LLEVel 
        /// </summary>
        public virtual void Command(double lower_level) {
            // Sends the level as a boxed double. Nothing here compares it with the upper level set
            // through ULEVel.
            System.Object[] paramsValues3999298 = new System.Object[1];
            paramsValues3999298[0] = lower_level;
            this._behavior.Invoke(0, paramsValues3999298);
        }
        
        /// <summary>
        /// SCPI command:ISCan:RUNT:LLEVel {param1}
        /// </summary>
        public virtual void Command(string lower_level) {
            // Text overload. It uses the same command syntax and passes the string through
            // unchanged.
            System.Object[] paramsValues3414353 = new System.Object[1];
            paramsValues3414353[0] = lower_level;
            this._behavior.Invoke(0, paramsValues3414353);
        }
        
        /// <summary>
        /// SCPI query:ISCan:RUNT:LLEVel?
        /// </summary>
        public virtual void Query(out double lower_level) {
            // Empty parameter array, so this always issues the plain query form.
            System.Object[] paramsValues3604404 = new System.Object[0];
            System.Object[] Result = this._behavior.Invoke(1, paramsValues3604404);
            // Unboxing cast: Result[0] must be exactly a boxed double. A null reply or an empty
            // reply throws before lower_level is assigned.
            lower_level = ((double)(Result[0]));
        }
    }
}
