/*
 * Exposes the MTESt:AMASk part of the SCPI tree as a graph of objects. AMASkClass builds one child
 * per leaf node from a single ISource, and each leaf looks up its own IBehavior by hierarchy path
 * when it is constructed. A call to a leaf's Command or Query becomes IBehavior.Invoke with a
 * syntax index: in leaves that have both forms, 0 is the set form and 1 the query form. The
 * timeout properties keep no value of their own; they read and write the Timeout on the matching
 * syntax description.
 */
using System;
using System.Runtime.CompilerServices;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;
using System.Numerics;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk {
    /// <summary>
    /// Container with no behavior of its own. Its five children are built once in the constructor
    /// and held for the object's lifetime, so each getter returns the same instance on every call.
    /// </summary>
    public class AMASkClass {
        
        private CREate.CREateClass _CREateField;
        
        private SOURce.SOURceClass _SOURceField;
        
        private UNITs.UNITsClass _UNITsField;
        
        private XDELta.XDELtaClass _XDELtaField;
        
        private YDELta.YDELtaClass _YDELtaField;
        
        /// <summary>
        /// Every child receives the same rh and resolves its own path, so the order of these
        /// assignments creates no dependency between children.
        /// </summary>
        internal AMASkClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._CREateField = new CREate.CREateClass(rh);
            this._SOURceField = new SOURce.SOURceClass(rh);
            this._UNITsField = new UNITs.UNITsClass(rh);
            this._XDELtaField = new XDELta.XDELtaClass(rh);
            this._YDELtaField = new YDELta.YDELtaClass(rh);
        }
        
        /// <summary>
        /// Returns the cached child rather than building a new one; the property is virtual so a
        /// derived class can supply a different child.
        /// </summary>
        public virtual CREate.CREateClass CREate {
            get {
                return this._CREateField;
            }
        }
        
        public virtual SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual UNITs.UNITsClass UNITs {
            get {
                return this._UNITsField;
            }
        }
        
        public virtual XDELta.XDELtaClass XDELta {
            get {
                return this._XDELtaField;
            }
        }
        
        public virtual YDELta.YDELtaClass YDELta {
            get {
                return this._YDELtaField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk.CREate {
    /// <summary>
    /// Wraps the MTESt:AMASk:CREate node, which has only one syntax: a command with no arguments.
    /// That is why there is a CommandTimeout at index 0 and no query members.
    /// </summary>
    public class CREateClass {
        
        private IBehavior _behavior;
        
        internal CREateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading .Resource throws NullReferenceException. The
                // catch swallows it and leaves _behavior null, so construction succeeds and the
                // first Command or timeout access throws instead. A failed cast raises
                // InvalidCastException, which is not caught and escapes the constructor.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:CREate")).Resource));
            }
            catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Both accessors go straight to Syntaxes[0] cast to IScpiBehaviorDescription, so this
        /// class holds no timeout state of its own.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Invokes syntax 0 with an empty argument array. Whatever Invoke returns is discarded.
        /// </summary>
        public virtual void Command() {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(0, _args);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk.SOURce {
    /// <summary>
    /// Leaf for MTESt:AMASk:SOURce. Syntax 0 sets a string value and syntax 1 queries it back as a
    /// string.
    /// </summary>
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:SOURce")).Resource));
            }
            catch (NullReferenceException ) {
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
        /// Reads and writes Syntaxes[1], so this timeout applies only to Query and is independent
        /// of CommandTimeout.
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
        /// The string is passed as the single argument without any check here, so null or
        /// unrecognised text reaches Invoke unchanged.
        /// </summary>
        public virtual void Command(string source) {
            object[] _args = new object[] {
                    source};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Invokes syntax 1 with no arguments and takes the first element of the result. If that
        /// element is null, source becomes null; if it is a non-string object, the cast throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(out string source) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            source = ((string)(_ret[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk.UNITs {
    /// <summary>
    /// Leaf for MTESt:AMASk:UNITs, with the same two-syntax string shape as SOURceClass: index 0
    /// sets and index 1 queries.
    /// </summary>
    public class UNITsClass {
        
        private IBehavior _behavior;
        
        internal UNITsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:UNITs")).Resource));
            }
            catch (NullReferenceException ) {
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
        
        /// <summary>
        /// units is forwarded as is; which text is accepted is decided by the behavior, not here.
        /// </summary>
        public virtual void Command(string units) {
            object[] _args = new object[] {
                    units};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// The (string) cast lets a null first element through as null and throws on any other
        /// non-string type.
        /// </summary>
        public virtual void Query(out string units) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            units = ((string)(_ret[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk.XDELta {
    /// <summary>
    /// Leaf for MTESt:AMASk:XDELta holding a numeric value. Both Command overloads target syntax 0
    /// and differ only in how the argument is packaged.
    /// </summary>
    public class XDELtaClass {
        
        private IBehavior _behavior;
        
        internal XDELtaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:XDELta")).Resource));
            }
            catch (NullReferenceException ) {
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
        
        /// <summary>
        /// The double is boxed as the only element of _args and carries no unit.
        /// </summary>
        public virtual void Command(double value) {
            object[] _args = new object[] {
                    value};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Value and unit name are combined into one UnitaryValue, so _args still has length 1. For
        /// example, Command(0.5, valueUnits) sends { UnitaryValue(0.5, valueUnits) }, not two
        /// separate elements.
        /// </summary>
        public virtual void Command(double value, string valueUnits) {
            object[] _args = new object[] {
                    new UnitaryValue(value, valueUnits)};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// (double) is an unboxing cast, so it succeeds only when _ret[0] is a boxed double. A
        /// boxed int or float throws InvalidCastException rather than converting.
        /// </summary>
        public virtual void Query(out double value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            value = ((double)(_ret[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MTESt.AMASk.YDELta {
    /// <summary>
    /// Leaf for MTESt:AMASk:YDELta, with the same members and syntax indexes as XDELtaClass.
    /// </summary>
    public class YDELtaClass {
        
        private IBehavior _behavior;
        
        internal YDELtaClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:AMASk:YDELta")).Resource));
            }
            catch (NullReferenceException ) {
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
        
        public virtual void Command(double value) {
            object[] _args = new object[] {
                    value};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// As in XDELta, the pair is wrapped in a single UnitaryValue argument for syntax 0.
        /// </summary>
        public virtual void Command(double value, string valueUnits) {
            object[] _args = new object[] {
                    new UnitaryValue(value, valueUnits)};
            object[] _ret = this._behavior.Invoke(0, _args);
        }
        
        /// <summary>
        /// Requires a boxed double at _ret[0]; any other boxed numeric type makes the unboxing cast
        /// throw.
        /// </summary>
        public virtual void Query(out double value) {
            object[] _args = new object[0];
            object[] _ret = this._behavior.Invoke(1, _args);
            value = ((double)(_ret[0]));
        }
    }
}
