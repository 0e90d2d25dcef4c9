/*
 * Wraps part of an instrument's SCPI command tree in typed .NET objects, one class per node. Group
 * classes (SELFtest, SPRocessing, CTLequalizer) build all of their child wrappers in their
 * constructors and hand each the same ISource, so the whole subtree exists once the root group is
 * built. Leaf classes resolve one behavior from the "SCPI" tree by a colon-separated path and keep
 * it in _behavior. Their Command methods call Invoke with index 0 and their Query methods call
 * Invoke with index 1, packing arguments into an object array and casting the first result. The
 * timeout properties read and write the Timeout of the syntax description at the same index the
 * matching method invokes.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    /// <summary>
    /// Group node with no behavior of its own; it only holds the two child wrappers built in its
    /// constructor.
    /// </summary>
    public class SELFtestClass {
        /// <summary>
        /// Assigned once in the constructor and never replaced, so the CANCel getter returns the
        /// same instance on every call.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.CANCel.CANCelClass _CANCelField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SCOPETEST.SCOPETESTClass _SCOPETESTField;
        
        /// <summary>
        /// Internal, so only code in this assembly builds the tree. The same rh goes to each child
        /// so both resolve their paths against one source. An exception that escapes either child
        /// constructor aborts this one too.
        /// </summary>
        internal SELFtestClass(ISource rh) {
            this._CANCelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.CANCel.CANCelClass(rh);
            this._SCOPETESTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SCOPETEST.SCOPETESTClass(rh);
        }
        
        /// <summary>
        /// Returns the instance built in the constructor and never creates a new one. It is
        /// virtual, so a subclass can supply a different child.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.CANCel.CANCelClass CANCel {
            get {
                return this._CANCelField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SCOPETEST.SCOPETESTClass SCOPETEST {
            get {
                return this._SCOPETESTField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.CANCel {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf for a node that only has a command form, so it exposes only index 0: CommandTimeout and
    /// a parameterless Command.
    /// </summary>
    public class CANCelClass {
        /// <summary>
        /// Set only in the constructor. It stays null if the lookup threw NullReferenceException,
        /// and every member below dereferences it without a check, so any call on such an instance
        /// throws NullReferenceException.
        /// </summary>
        private IBehavior _behavior;
        
        internal CANCelClass(ISource rh) {
            try {
                // The absolute path is passed as one colon-separated string and does not depend on
                // the parent group. The direct cast throws InvalidCastException if Resource is not
                // an IBehavior, and that exception is not caught. A null Resource passes the cast
                // and leaves the field null.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SELFtest:CANCel")).Resource));
            }
            catch (NullReferenceException ) {
                // Only NullReferenceException is swallowed, for example when GetNode returns null
                // and .Resource is read on it. The object is still returned to its parent, but
                // without a behavior, so the failure shows up later, at the first member call.
                return;
            }
        }
        
        /// <summary>
        /// Reads the Timeout of the description at index 0, the same index Command passes to
        /// Invoke. If Syntaxes[0] is not an IScpiBehaviorDescription, the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Nothing is stored in this class. The value is written onto whatever description
            // object Syntaxes[0] returns.
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The command takes no arguments, so an empty array is passed instead of null, and Invoke
        /// always receives an array. Any result from Invoke is ignored.
        /// </summary>
        public virtual void Command() {
            object[] i_ = new object[0];
            this._behavior.Invoke(0, i_);
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SELFtest.SCOPETEST {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf with both a command form (index 0) and a query form (index 1). Each timeout property
    /// uses the same index as the method it pairs with.
    /// </summary>
    public class SCOPETESTClass {
        private IBehavior _behavior;
        
        internal SCOPETESTClass(ISource rh) {
            try {
                // Resolved against the absolute path "SELFtest:SCOPETEST". A
                // NullReferenceException here is handled the same way as in CANCelClass, leaving
                // _behavior null.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SELFtest:SCOPETEST")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        /// <summary>
        /// Index 0 matches Command below. Changing it here alone would make this timeout refer to a
        /// different syntax than the one Command invokes.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Index 1 matches Query below. Syntaxes needs at least two entries, or this getter throws
        /// ArgumentOutOfRangeException or IndexOutOfRangeException, depending on the collection
        /// type.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends the parameterless command form and discards any result from Invoke.
        /// </summary>
        public virtual void Command() {
            object[] i_ = new object[0];
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// Takes no arguments and uses the first element of the returned array as the answer. Any
        /// other elements are ignored.
        /// </summary>
        public virtual void Query(out string scopetest) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // A reference cast: a null element gives a null string, and a non-string element
            // throws InvalidCastException. An empty result array throws IndexOutOfRangeException
            // before the cast.
            scopetest = ((string)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SERial {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Top-level leaf resolved at path "SERial". Its command form takes one string and its query
    /// form returns one string.
    /// </summary>
    public class SERialClass {
        private IBehavior _behavior;
        
        internal SERialClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SERial")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The caller's string is wrapped as the only element of the argument array. Position 0 in
        /// the array is the first parameter of syntax 0. A null argument is placed in the array as
        /// is.
        /// </summary>
        public virtual void Command(string serial_number) {
            object[] i_ = new object[] {
                    serial_number};
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// Index 1 selects the query form. The first element of the returned array is cast to
        /// string: null stays null, and another type throws InvalidCastException.
        /// </summary>
        public virtual void Query(out string serial) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            serial = ((string)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SINGle {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf with only a parameterless command form, built the same way as CANCelClass but at path
    /// "SINGle".
    /// </summary>
    public class SINGleClass {
        private IBehavior _behavior;
        
        internal SINGleClass(ISource rh) {
            try {
                // If this lookup throws NullReferenceException, CommandTimeout and Command later
                // fail with NullReferenceException on the null _behavior.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SINGle")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            object[] i_ = new object[0];
            this._behavior.Invoke(0, i_);
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    /// <summary>
    /// Group node holding three child wrappers. Their constructors run in declaration order,
    /// CTLequalizer first, each with the same rh.
    /// </summary>
    public class SPRocessingClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.CTLequalizerClass _CTLequalizerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.DFEQualizerClass _DFEQualizerField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.FFEQualizerClass _FFEQualizerField;
        
        /// <summary>
        /// Builds the whole subtree eagerly. Constructing CTLequalizerClass alone creates ten leaf
        /// wrappers, and each resolves its own path.
        /// </summary>
        internal SPRocessingClass(ISource rh) {
            this._CTLequalizerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.CTLequalizerClass(rh);
            this._DFEQualizerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.DFEQualizerClass(rh);
            this._FFEQualizerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.FFEQualizerClass(rh);
        }
        
        /// <summary>
        /// The three getters return the fields set in the constructor and never create new objects.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.CTLequalizerClass CTLequalizer {
            get {
                return this._CTLequalizerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.DFEQualizerClass DFEQualizer {
            get {
                return this._DFEQualizerField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.FFEQualizerClass FFEQualizer {
            get {
                return this._FFEQualizerField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    
    
    /// <summary>
    /// Groups ten leaf wrappers whose paths all start with "SPRocessing:CTLequalizer:". Each child
    /// is built here once and returned unchanged by its getter.
    /// </summary>
    public class CTLequalizerClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DCGain.DCGainClass _DCGainField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.NUMPoles.NUMPolesClass _NUMPolesField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P1.P1Class _P1Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P2.P2Class _P2Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P3.P3Class _P3Field;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.RATe.RATeClass _RATeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.VERTicalClass _VERTicalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.ZERo.ZERoClass _ZERoField;
        
        /// <summary>
        /// Children are built in field order. A non-NullReferenceException failure in an early
        /// child, for example an InvalidCastException in DCGainClass, stops the later ones from
        /// being built and aborts this constructor.
        /// </summary>
        internal CTLequalizerClass(ISource rh) {
            this._DCGainField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DCGain.DCGainClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DISPlay.DISPlayClass(rh);
            this._NUMPolesField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.NUMPoles.NUMPolesClass(rh);
            this._P1Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P1.P1Class(rh);
            this._P2Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P2.P2Class(rh);
            this._P3Field = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P3.P3Class(rh);
            this._RATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.RATe.RATeClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.SOURce.SOURceClass(rh);
            this._VERTicalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.VERTicalClass(rh);
            this._ZERoField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.ZERo.ZERoClass(rh);
        }
        
        /// <summary>
        /// This and the nine getters below return the instances built in the constructor, so
        /// callers can cache them.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DCGain.DCGainClass DCGain {
            get {
                return this._DCGainField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.NUMPoles.NUMPolesClass NUMPoles {
            get {
                return this._NUMPolesField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P1.P1Class P1 {
            get {
                return this._P1Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P2.P2Class P2 {
            get {
                return this._P2Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P3.P3Class P3 {
            get {
                return this._P3Field;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.RATe.RATeClass RATe {
            get {
                return this._RATeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.VERTical.VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.ZERo.ZERoClass ZERo {
            get {
                return this._ZERoField;
            }
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DCGain {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf for a numeric setting. Two command overloads share syntax 0, and the query returns a
    /// double from syntax 1.
    /// </summary>
    public class DCGainClass {
        private IBehavior _behavior;
        
        internal DCGainClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:DCGain")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The double is boxed into a one-element array, so Invoke receives a boxed double as its
        /// first argument.
        /// </summary>
        public virtual void Command(double dc_gain) {
            object[] i_ = new object[] {
                    dc_gain};
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// Uses the same syntax index as the double overload. Only the runtime type of the array
        /// element differs: a string instead of a boxed double.
        /// </summary>
        public virtual void Command(string dc_gain) {
            object[] i_ = new object[] {
                    dc_gain};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out double dc_gain) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // An unboxing cast, so the element must be exactly a boxed double. A boxed int such as
            // 3 throws InvalidCastException instead of converting to 3.0, and a null element
            // throws NullReferenceException.
            dc_gain = ((double)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.DISPlay {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf whose command form accepts a bool, an int or a string. All three overloads go to index
    /// 0, and the query reads back an int.
    /// </summary>
    public class DISPlayClass {
        private IBehavior _behavior;
        
        internal DISPlayClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:DISPlay")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The bool is boxed as is. It is not converted to a number before Invoke is called.
        /// </summary>
        public virtual void Command(bool boolean) {
            object[] i_ = new object[] {
                    boolean};
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// The int is boxed unchanged, so the range check, if any, is left to Invoke.
        /// </summary>
        public virtual void Command(int boolean) {
            object[] i_ = new object[] {
                    boolean};
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// Passes the text through as the only argument on the same syntax as the other two
        /// overloads.
        /// </summary>
        public virtual void Command(string boolean) {
            object[] i_ = new object[] {
                    boolean};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out int display) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // Unboxes as int, so the element must be a boxed int. A boxed bool or long throws
            // InvalidCastException, and a null element throws NullReferenceException.
            display = ((int)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.NUMPoles {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf whose value goes both ways as a string. No numeric overload is offered, so callers
    /// format and parse the text themselves.
    /// </summary>
    public class NUMPolesClass {
        private IBehavior _behavior;
        
        internal NUMPolesClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:NUMPoles")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The string is passed unchanged as the only element at index 0.
        /// </summary>
        public virtual void Command(string numpoles) {
            object[] i_ = new object[] {
                    numpoles};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out string numpoles) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // A reference cast: a null result stays null, and a non-string element throws
            // InvalidCastException.
            numpoles = ((string)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P1 {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Same shape as DCGainClass, a double or string command and a double query, at path
    /// "SPRocessing:CTLequalizer:P1".
    /// </summary>
    public class P1Class {
        private IBehavior _behavior;
        
        internal P1Class(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:P1")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The value is boxed unchanged. No range or unit is applied here.
        /// </summary>
        public virtual void Command(double pole1_freq) {
            object[] i_ = new object[] {
                    pole1_freq};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Command(string pole1_freq) {
            object[] i_ = new object[] {
                    pole1_freq};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out double pole1_freq) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // Needs a boxed double exactly; any other boxed numeric type throws
            // InvalidCastException.
            pole1_freq = ((double)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P2 {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Same shape as P1Class, but resolved at "SPRocessing:CTLequalizer:P2". Only the path string
    /// differs.
    /// </summary>
    public class P2Class {
        private IBehavior _behavior;
        
        internal P2Class(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:P2")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double pole2_freq) {
            object[] i_ = new object[] {
                    pole2_freq};
            // Index 0 is the command syntax, matching CommandTimeout above.
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Command(string pole2_freq) {
            object[] i_ = new object[] {
                    pole2_freq};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out double pole2_freq) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // Unboxing rule as in P1Class.Query: the first element must be a boxed double.
            pole2_freq = ((double)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.P3 {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Same shape as P1Class and P2Class, resolved at "SPRocessing:CTLequalizer:P3".
    /// </summary>
    public class P3Class {
        private IBehavior _behavior;
        
        internal P3Class(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:P3")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double pole3_freq) {
            object[] i_ = new object[] {
                    pole3_freq};
            // Sends the boxed double as the only argument through syntax 0.
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Command(string pole3_freq) {
            object[] i_ = new object[] {
                    pole3_freq};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out double pole3_freq) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // The first element of the result is unboxed as double. An empty result array throws
            // IndexOutOfRangeException.
            pole3_freq = ((double)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.RATe {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf with three command overloads on syntax 0: a bare double, a double with a unit string,
    /// or text. The query reads back a plain double.
    /// </summary>
    public class RATeClass {
        private IBehavior _behavior;
        
        internal RATeClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:RATe")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        public virtual void Command(double data_rate) {
            object[] i_ = new object[] {
                    data_rate};
            // The bare number is boxed without a unit, unlike the two-argument overload below.
            this._behavior.Invoke(0, i_);
        }
        
        /// <summary>
        /// The two caller arguments become one array element, so Invoke still receives a
        /// one-element array as in the other overloads. For example, (5, "x") sends a single
        /// UnitaryValue built from 5 and "x".
        /// </summary>
        public virtual void Command(double data_rate, string data_rateUnits) {
            object[] i_ = new object[] {
                    new Keysight.CommandExpert.DataModel.UnitaryValue(data_rate, data_rateUnits)};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Command(string data_rate) {
            object[] i_ = new object[] {
                    data_rate};
            // Passes the text unchanged at index 0, like the string overloads of the other leaves.
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out double data_rate) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // The query returns a bare double, not a UnitaryValue, so no unit string is returned.
            // The element must be a boxed double, or the unboxing throws InvalidCastException.
            data_rate = ((double)(o_[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.CTLequalizer.SOURce {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    
    
    /// <summary>
    /// Leaf at "SPRocessing:CTLequalizer:SOURce" whose value is a string in both directions.
    /// </summary>
    public class SOURceClass {
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            try {
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("SPRocessing:CTLequalizer:SOURce")).Resource));
            }
            catch (NullReferenceException ) {
                return;
            }
        }
        
        public virtual int CommandTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// The string is the only element of the argument array sent through syntax 0.
        /// </summary>
        public virtual void Command(string source) {
            object[] i_ = new object[] {
                    source};
            this._behavior.Invoke(0, i_);
        }
        
        public virtual void Query(out string source) {
            object[] i_ = new object[0];
            object[] o_ = this._behavior.Invoke(1, i_);
            // A null element gives a null string, and a non-string element throws
            // InvalidCastException.
            source = ((string)(o_[0]));
        }
    }
}
