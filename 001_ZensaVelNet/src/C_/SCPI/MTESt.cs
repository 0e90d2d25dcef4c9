/*
 * Wraps SCPI commands as typed .NET calls, one class per node of the "SCPI" hierarchy an ISource
 * exposes. Each leaf class looks up its node's IBehavior once in its constructor and then forwards
 * calls through Invoke with a syntax index. Where a class has both a set form and a query form,
 * the set form is 0 and the query is 1; a class with a single form uses 0. Arguments travel boxed
 * in an object array, and a query reads element 0 of the array that comes back. The TRIGger, POD
 * and RECall classes build their child with the same ISource and expose it read-only. Timeout
 * properties edit the syntax description at the index the matching call uses.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.X1 {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Bound to the MTESt:SCALe:X1 node. It offers one set form through three Command overloads and
    /// one numeric query, all sharing the behavior resolved at construction.
    /// </summary>
    public class X1Class {
        
        /// <summary>
        /// Resolved once and reused by every member. It stays null when the lookup throws
        /// NullReferenceException; in that case each later member that touches it throws
        /// NullReferenceException, and the constructor does not fail.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// Internal, so only code in this assembly, such as a parent wrapper, can create it. rh
        /// supplies the node tree the behavior is read from.
        /// </summary>
        internal X1Class(ISource rh) {
            try {
                // Finds the node in the "SCPI" tree by its colon-separated path and casts its
                // Resource to IBehavior. A null node makes the .Resource access throw
                // NullReferenceException, which is swallowed. An InvalidCastException from a
                // Resource of another type is not caught and escapes the constructor.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:SCALe:X1")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Reads and writes Syntaxes[0], the same index Command passes to Invoke, so this is the
        /// timeout tied to the set form. The cast assumes that entry implements
        /// IScpiBehaviorDescription and throws InvalidCastException otherwise.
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
        /// Uses Syntaxes[1], matching the index Query invokes. Changing either index without the
        /// other would pair this timeout with the wrong form.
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
        /// Boxes the number as the single parameter and runs syntax 0. Nothing is returned or read
        /// back.
        /// </summary>
        public virtual void Command(double x1_value) {
            object[] _parameters = new object[] {
                    (object)x1_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Wraps value and units together in one UnitaryValue, so the array still holds one
        /// parameter. For example, Command(2.5, units) sends a single element, not two.
        /// </summary>
        public virtual void Command(double x1_value, string x1_valueUnits) {
            object[] _parameters = new object[] {
                    new UnitaryValue((object)x1_value, x1_valueUnits)};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Passes the text unchanged as the one parameter. Any parsing or checking of it is left to
        /// the behavior.
        /// </summary>
        public virtual void Command(string x1_value) {
            object[] _parameters = new object[] {
                    (object)x1_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Starts from an empty array because the query form takes no arguments.
        /// </summary>
        public virtual void Query(out double x1_value) {
            object[] _parameters = new object[0];
            // The array Invoke returns replaces the empty one, so element 0 afterwards is the
            // reply, not an argument.
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // An unboxing cast. It succeeds only if element 0 is a boxed double. It throws
            // InvalidCastException for any other boxed type, NullReferenceException for a null
            // element, and IndexOutOfRangeException for an empty result.
            x1_value = ((double)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.XDELta {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Same shape as X1Class but bound to MTESt:SCALe:XDELta. Only the node path and the parameter
    /// names differ.
    /// </summary>
    public class XDELtaClass {
        
        private IBehavior _behavior;
        
        internal XDELtaClass(ISource rh) {
            try {
                // A lookup that yields a null node leaves _behavior null here, and the failure
                // surfaces on the first member call instead.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:SCALe:XDELta")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by all three Command overloads below, since each of them
        /// invokes index 0.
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
        /// Timeout of syntax 1, the only index Query invokes.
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
        /// The double is boxed as System.Double, so the behavior receives exactly one numeric
        /// element.
        /// </summary>
        public virtual void Command(double xdelta_value) {
            object[] _parameters = new object[] {
                    (object)xdelta_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The number and its unit string travel as one UnitaryValue element, not as two positional
        /// arguments.
        /// </summary>
        public virtual void Command(double xdelta_value, string xdelta_valueUnits) {
            object[] _parameters = new object[] {
                    new UnitaryValue((object)xdelta_value, xdelta_valueUnits)};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The string form sends the caller's text as is, with no conversion on this side.
        /// </summary>
        public virtual void Command(string xdelta_value) {
            object[] _parameters = new object[] {
                    (object)xdelta_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// No arguments go out. The reply array from Invoke replaces the local array before element
        /// 0 is read.
        /// </summary>
        public virtual void Query(out double xdelta_value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Unboxing to double demands a boxed double in element 0; a boxed float or int would
            // throw InvalidCastException even though the number would fit.
            xdelta_value = ((double)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y1 {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Wrapper for MTESt:SCALe:Y1 with the same set and query pattern as the X1 and XDELta classes.
    /// </summary>
    public class Y1Class {
        
        private IBehavior _behavior;
        
        internal Y1Class(ISource rh) {
            try {
                // Resolution happens once, so later changes to the node tree in rh are not picked
                // up by an existing instance.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:SCALe:Y1")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Set-form timeout; it reads the description at index 0 on every access rather than
        /// caching a copy.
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
        /// Query-form timeout at index 1. Get and set act on the same description, so a value
        /// written here is the value later read back.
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
        /// Sends the number alone; no units accompany it, unlike the two-argument overload.
        /// </summary>
        public virtual void Command(double y1_value) {
            object[] _parameters = new object[] {
                    (object)y1_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// UnitaryValue carries y1_value and y1_valueUnits as one parameter object.
        /// </summary>
        public virtual void Command(double y1_value, string y1_valueUnits) {
            object[] _parameters = new object[] {
                    new UnitaryValue((object)y1_value, y1_valueUnits)};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Raw text overload; what the text may contain is decided by the behavior, not checked
        /// here.
        /// </summary>
        public virtual void Command(string y1_value) {
            object[] _parameters = new object[] {
                    (object)y1_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Query takes no input; its result arrives through the out parameter after Invoke returns.
        /// </summary>
        public virtual void Query(out double y1_value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Element 0 must be a boxed double, or the cast throws before y2_value or y1_value is
            // assigned.
            y1_value = ((double)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SCALe.Y2 {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Wrapper for MTESt:SCALe:Y2, mirroring Y1Class member for member with only the path changed.
    /// </summary>
    public class Y2Class {
        
        private IBehavior _behavior;
        
        internal Y2Class(ISource rh) {
            try {
                // Path "MTESt:SCALe:Y2"; only a NullReferenceException from this lookup is
                // absorbed.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:SCALe:Y2")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 timeout, applying to the Command overloads of this node.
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
        /// Index 1 timeout, applying to Query of this node.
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
        /// Boxes the double as the only array element, then invokes syntax 0.
        /// </summary>
        public virtual void Command(double y2_value) {
            object[] _parameters = new object[] {
                    (object)y2_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// One UnitaryValue element holds both the value and the units string.
        /// </summary>
        public virtual void Command(double y2_value, string y2_valueUnits) {
            object[] _parameters = new object[] {
                    new UnitaryValue((object)y2_value, y2_valueUnits)};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Text overload; the string is boxed as a reference and passed untouched.
        /// </summary>
        public virtual void Command(string y2_value) {
            object[] _parameters = new object[] {
                    (object)y2_value};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with an empty argument array and reads element 0 of the reply.
        /// </summary>
        public virtual void Query(out double y2_value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Unboxing cast; a null, empty or non-double reply throws here.
            y2_value = ((double)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.SOURce {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Text-valued node at MTESt:SOURce: both the set form and the query carry a single string. A
    /// class with the same simple name exists in the MTESt.TRIGger.SOURce namespace, so code using
    /// both must qualify them.
    /// </summary>
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            try {
                // Path "MTESt:SOURce", distinct from "MTESt:TRIGger:SOURce" used by the other
                // SOURceClass.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:SOURce")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of the set form at index 0.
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
        /// Timeout of the query at index 1.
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
        /// The string is sent as the one parameter of syntax 0.
        /// </summary>
        public virtual void Command(string source) {
            object[] _parameters = new object[] {
                    (object)source};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Starts from an empty array since the query has no arguments; the reply array replaces
        /// it.
        /// </summary>
        public virtual void Query(out string source) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // A reference cast rather than an unboxing. A null element yields a null source, while
            // a non-string element throws InvalidCastException.
            source = ((string)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STARt {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Parameterless MTESt:STARt command with only a set form. Its one syntax sits at index 0, so
    /// there is no QueryTimeout.
    /// </summary>
    public class STARtClass {
        
        private IBehavior _behavior;
        
        internal STARtClass(ISource rh) {
            try {
                // Resolved once here; if it stays null, CommandTimeout and Command both throw
                // NullReferenceException.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:STARt")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Syntaxes[0] is the only description for this node.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            // An empty array because the command takes no arguments. Invoke's return value is
            // discarded.
            object[] _parameters = new object[0];
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STIMe {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// MTESt:STIMe wrapper taking an integer or a string and returning an integer from its query.
    /// </summary>
    public class STIMeClass {
        
        private IBehavior _behavior;
        
        internal STIMeClass(ISource rh) {
            try {
                // Path lookup as in the other leaf classes; the node must exist in the "SCPI" tree
                // of rh for members to work.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:STIMe")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0, the set form used by both Command overloads.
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
        /// Index 1, the form Query uses.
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
        /// The int is boxed as System.Int32, so the behavior sees an Int32 rather than a double.
        /// </summary>
        public virtual void Command(int timeout) {
            object[] _parameters = new object[] {
                    (object)timeout};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// String overload for inputs not given as an int; the text is forwarded unchanged.
        /// </summary>
        public virtual void Command(string timeout) {
            object[] _parameters = new object[] {
                    (object)timeout};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The reply replaces the empty argument array before it is read.
        /// </summary>
        public virtual void Query(out int timeout) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Unboxing to int requires a boxed Int32. A boxed long or double throws
            // InvalidCastException even when the number fits.
            timeout = ((int)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TITLe {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Query-only node at MTESt:TITLe, so its single syntax, the query, sits at index 0 and there
    /// is no CommandTimeout.
    /// </summary>
    public class TITLeClass {
        
        private IBehavior _behavior;
        
        internal TITLeClass(ISource rh) {
            try {
                // Path "MTESt:TITLe"; a null node leaves _behavior null.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:TITLe")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 here is the query, unlike classes with both forms, where the query is index 1.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends no arguments and returns the first element of the reply as a string.
        /// </summary>
        public virtual void Query(out string mask_title) {
            object[] _parameters = new object[0];
            // Index 0 because this node has only one syntax.
            _parameters = this._behavior.Invoke(((uint)(0)), _parameters);
            // A null reply element gives a null mask_title; a non-string element throws
            // InvalidCastException.
            mask_title = ((string)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Container for MTESt:TRIGger with no behavior of its own. Its only member is the
    /// TRIGger:SOURce wrapper.
    /// </summary>
    public class TRIGgerClass {
        
        /// <summary>
        /// Fully qualified because a different SOURceClass exists in the MTESt.SOURce namespace.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger.SOURce.SOURceClass _SOURceField;
        
        internal TRIGgerClass(ISource rh) {
            // Built eagerly with the same rh. The child resolves its own node, so a failed lookup
            // there does not stop this constructor.
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        /// Returns the single instance created in the constructor on every read, so settings such
        /// as timeouts made through it persist.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.TRIGger.SOURce {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Wrapper for MTESt:TRIGger:SOURce, created by TRIGgerClass. Like the MTESt:SOURce class, it
    /// sets and queries a string.
    /// </summary>
    public class SOURceClass {
        
        private IBehavior _behavior;
        
        internal SOURceClass(ISource rh) {
            try {
                // Path "MTESt:TRIGger:SOURce"; this is the only place the node name appears.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:TRIGger:SOURce")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Set-form timeout at index 0.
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
        /// Query timeout at index 1.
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
        /// Sends the string as the sole argument of syntax 0.
        /// </summary>
        public virtual void Command(string source) {
            object[] _parameters = new object[] {
                    (object)source};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Invokes syntax 1 with no arguments; the reply array overwrites the local one.
        /// </summary>
        public virtual void Query(out string source) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Reference cast; a null element becomes a null source without an exception.
            source = ((string)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.STOP {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Parameterless MTESt:STOP command with a single set syntax at index 0 and no query.
    /// </summary>
    public class STOPClass {
        
        private IBehavior _behavior;
        
        internal STOPClass(ISource rh) {
            try {
                // Path "MTESt:STOP"; resolved once for the lifetime of the instance.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("MTESt:STOP")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The only timeout, on Syntaxes[0].
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            // No arguments; Invoke's return value is not used.
            object[] _parameters = new object[0];
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPEEnable {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Top-level OPEEnable node that takes an integer or a string and is read back as an integer.
    /// </summary>
    public class OPEEnableClass {
        
        private IBehavior _behavior;
        
        internal OPEEnableClass(ISource rh) {
            try {
                // A path with no colon, so the node sits at the top of the "SCPI" tree.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("OPEEnable")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of the set form at index 0, shared by both Command overloads.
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
        /// Timeout of the query at index 1.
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
        /// The int goes out boxed as Int32.
        /// </summary>
        public virtual void Command(int mask) {
            object[] _parameters = new object[] {
                    (object)mask};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The string overload forwards the text unchanged for the behavior to interpret.
        /// </summary>
        public virtual void Command(string mask) {
            object[] _parameters = new object[] {
                    (object)mask};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The reply array replaces the empty argument array.
        /// </summary>
        public virtual void Query(out int value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Element 0 must be a boxed Int32; any other boxed type throws InvalidCastException.
            value = ((int)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OPERegister {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Query-only top-level node OPERegister, returning an integer, with its one syntax at index 0.
    /// </summary>
    public class OPERegisterClass {
        
        private IBehavior _behavior;
        
        internal OPERegisterClass(ISource rh) {
            try {
                // Path "OPERegister"; a missing node is tolerated here and surfaces on first use.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("OPERegister")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the query in this class because there is no set form.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// No arguments; reads the integer from element 0 of the reply.
        /// </summary>
        public virtual void Query(out int value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(0)), _parameters);
            // Unboxing to int; a null element throws NullReferenceException.
            value = ((int)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.OVLRegister {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Query-only node OVLRegister, built the same way as OPERegisterClass but on a different path.
    /// </summary>
    public class OVLRegisterClass {
        
        private IBehavior _behavior;
        
        internal OVLRegisterClass(ISource rh) {
            try {
                // Path "OVLRegister".
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("OVLRegister")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The single timeout, belonging to the query at index 0.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Sends an empty array and unboxes the first reply element as an int.
        /// </summary>
        public virtual void Query(out int value) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(0)), _parameters);
            value = ((int)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PDER {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Query-only node PDER returning an integer status through syntax 0.
    /// </summary>
    public class PDERClass {
        
        private IBehavior _behavior;
        
        internal PDERClass(ISource rh) {
            try {
                // Path "PDER"; only NullReferenceException is caught here.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("PDER")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0 is the only syntax, the query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Query(out int status) {
            object[] _parameters = new object[0];
            _parameters = this._behavior.Invoke(((uint)(0)), _parameters);
            // Unboxing cast; an empty reply array throws IndexOutOfRangeException before status is
            // set.
            status = ((int)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Container for POD with no behavior; it exposes the POD:THReshold wrapper built from the same
    /// rh.
    /// </summary>
    public class PODClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.THReshold.THResholdClass _THResholdField;
        
        internal PODClass(ISource rh) {
            // Created eagerly; its own lookup runs at this point.
            this._THResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.THReshold.THResholdClass(rh);
        }
        
        /// <summary>
        /// Returns the same instance on each read.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.THReshold.THResholdClass THReshold {
            get {
                return this._THResholdField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.POD.THReshold {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Wrapper for POD:THReshold, whose calls take a pod number first. It has two set overloads for
    /// each pod-number type and a query for each.
    /// </summary>
    public class THResholdClass {
        
        private IBehavior _behavior;
        
        internal THResholdClass(ISource rh) {
            try {
                // Path "POD:THReshold"; the pod number is supplied per call, not fixed in the
                // path.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("POD:THReshold")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Timeout of syntax 0, used by all four Command overloads.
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
        /// Timeout of syntax 1, used by both Query overloads.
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
        /// Parameters are positional: the pod number is element 0 and the threshold element 1, so
        /// their order in the array must stay as built.
        /// </summary>
        public virtual void Command(uint POD_N_, double threshold) {
            object[] _parameters = new object[] {
                    (object)POD_N_,
                    (object)threshold};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Same order as the numeric form, with the threshold given as text.
        /// </summary>
        public virtual void Command(uint POD_N_, string threshold) {
            object[] _parameters = new object[] {
                    (object)POD_N_,
                    (object)threshold};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// The int overloads box the pod number as Int32 rather than UInt32. For example,
        /// Command(1, 0.5) picks this overload, while Command(1u, 0.5) picks the uint one.
        /// </summary>
        public virtual void Command(int POD_N_, double threshold) {
            object[] _parameters = new object[] {
                    (object)POD_N_,
                    (object)threshold};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Text threshold with an int pod number; otherwise identical to the uint version.
        /// </summary>
        public virtual void Command(int POD_N_, string threshold) {
            object[] _parameters = new object[] {
                    (object)POD_N_,
                    (object)threshold};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Sends the pod number as the only argument of syntax 1 and reads the reply's first
        /// element as a string.
        /// </summary>
        public virtual void Query(uint POD_N_, out string value) {
            object[] _parameters = new object[] {
                    (object)POD_N_};
            // The reply array replaces the one holding the pod number, so element 0 afterwards is
            // the answer.
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            value = ((string)(_parameters[0]));
        }
        
        /// <summary>
        /// Int counterpart of the uint query; the behavior receives a boxed Int32.
        /// </summary>
        public virtual void Query(int POD_N_, out string value) {
            object[] _parameters = new object[] {
                    (object)POD_N_};
            _parameters = this._behavior.Invoke(((uint)(1)), _parameters);
            // Reference cast; a null reply element gives a null value.
            value = ((string)(_parameters[0]));
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.PRINt {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Parameterless top-level PRINt command with a single set syntax and no query.
    /// </summary>
    public class PRINtClass {
        
        private IBehavior _behavior;
        
        internal PRINtClass(ISource rh) {
            try {
                // Path "PRINt".
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("PRINt")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The one timeout, at index 0.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            // Empty argument array; the return value is discarded.
            object[] _parameters = new object[0];
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Container for RECall that exposes the RECall:SETup wrapper.
    /// </summary>
    public class RECallClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.SETup.SETupClass _SETupField;
        
        internal RECallClass(ISource rh) {
            // Built eagerly with the same rh.
            this._SETupField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.SETup.SETupClass(rh);
        }
        
        /// <summary>
        /// Returns the instance created in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.SETup.SETupClass SETup {
            get {
                return this._SETupField;
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RECall.SETup {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Set-only RECall:SETup node that takes a setup memory number as an int or a string; it has no
    /// query.
    /// </summary>
    public class SETupClass {
        
        private IBehavior _behavior;
        
        internal SETupClass(ISource rh) {
            try {
                // Path "RECall:SETup".
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("RECall:SETup")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Index 0, the only syntax of this node.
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
        /// The number is boxed as Int32 and sent as the single parameter.
        /// </summary>
        public virtual void Command(int setup_memory_num) {
            object[] _parameters = new object[] {
                    (object)setup_memory_num};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
        
        /// <summary>
        /// Text overload forwarded as is.
        /// </summary>
        public virtual void Command(string setup_memory_num) {
            object[] _parameters = new object[] {
                    (object)setup_memory_num};
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.RUN {
    using System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.Types;

    /// <summary>
    /// Parameterless top-level RUN command with one set syntax at index 0.
    /// </summary>
    public class RUNClass {
        
        private IBehavior _behavior;
        
        internal RUNClass(ISource rh) {
            try {
                // Path "RUN"; resolved once per instance.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("RUN")).Resource)) ;
            } catch (NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// The only timeout, on Syntaxes[0].
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual void Command() {
            // Empty argument array; nothing is read back from Invoke.
            object[] _parameters = new object[0];
            this._behavior.Invoke(((uint)(0)), _parameters);
        }
    }
}
