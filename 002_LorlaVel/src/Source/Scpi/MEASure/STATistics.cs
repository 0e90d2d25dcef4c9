/*
 * Builds a small tree for MEASure:STATistics. The parent wraps its own node: a command taking an
 * int or a string at syntax 0, and a string query at syntax 1. It also owns four child wrappers,
 * one per sub-path: INCRement, MCOunt, RESet and RSDeviation. All five objects resolve their
 * behavior from the source passed to the parent's constructor, each by its own hierarchy path. The
 * children are created once, when the parent is built, and are reached through read-only
 * properties, for example statistics.RESet.Command().
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics {
    
    
    public class STATisticsClass {
        
        /// <summary>
        /// Behavior for the parent path only; the children hold their own handles.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Child wrapper for the INCRement sub-path; assigned in the constructor and never
        /// replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.INCRement.INCRementClass _INCRementField;
        
        /// <summary>
        /// Child wrapper for the MCOunt sub-path; assigned in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.MCOunt.MCOuntClass _MCOuntField;
        
        /// <summary>
        /// Child wrapper for the RESet sub-path; assigned in the constructor and never replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RESet.RESetClass _RESetField;
        
        /// <summary>
        /// Child wrapper for the RSDeviation sub-path; assigned in the constructor and never
        /// replaced.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RSDeviation.RSDeviationClass _RSDeviationField;
        
        /// <summary>
        /// Resolves the parent's behavior first and then builds the four children with the same rh.
        /// The children are created after the try block, so they are built even when the parent's
        /// lookup threw NullReferenceException. Each child's constructor catches that exception for
        /// its own lookup.
        /// </summary>
        internal STATisticsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics")).Resource));
            }
            catch (global::System.NullReferenceException ) {
            }
            // The four children do not depend on each other; each looks up its own path
            // independently, so their order here does not matter.
            this._INCRementField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.INCRement.INCRementClass(rh);
            this._MCOuntField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.MCOunt.MCOuntClass(rh);
            this._RESetField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RESet.RESetClass(rh);
            this._RSDeviationField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RSDeviation.RSDeviationClass(rh);
        }
        
        /// <summary>
        /// Timeout of syntax 0, shared by both Command overloads.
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
        /// Timeout of syntax 1, used by Query.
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
        /// Returns the same instance on every access, so a timeout set through statistics.INCRement
        /// stays in effect on later accesses.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.INCRement.INCRementClass INCRement {
            get {
                return this._INCRementField;
            }
        }
        
        /// <summary>
        /// Same single instance on every access, as with INCRement.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.MCOunt.MCOuntClass MCOunt {
            get {
                return this._MCOuntField;
            }
        }
        
        /// <summary>
        /// Same single instance on every access.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RESet.RESetClass RESet {
            get {
                return this._RESetField;
            }
        }
        
        /// <summary>
        /// Same single instance on every access.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RSDeviation.RSDeviationClass RSDeviation {
            get {
                return this._RSDeviationField;
            }
        }
        
        /// <summary>
        /// The int and string overloads fill the same single slot of syntax 0, and the value is
        /// passed through unconverted.
        /// </summary>
        public virtual void Command(int type) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    type};
            this._behavior.Invoke(0, _arguments);
        }
        
        public virtual void Command(string type) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    type};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Returns the setting as a string even though Command also accepts an int; a non-string
        /// first element throws InvalidCastException.
        /// </summary>
        public virtual void Query(out string type) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            type = ((string)(_retVal[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.INCRement {
    
    
    /// <summary>
    /// Wraps MEASure:STATistics:INCRement, which has only a command and no query, so there is one
    /// timeout, at syntax 0.
    /// </summary>
    public class INCRementClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Resolves only its own sub-path from the shared source and catches NullReferenceException
        /// in the same way as the parent.
        /// </summary>
        internal INCRementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:INCRement")).Resource));
            }
            catch (global::System.NullReferenceException ) {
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
        /// Invokes syntax 0 with an empty argument array, because the command takes no parameters.
        /// </summary>
        public virtual void Command() {
            global::System.Object[] _arguments = new global::System.Object[0];
            this._behavior.Invoke(0, _arguments);
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.MCOunt {
    
    
    /// <summary>
    /// Wraps MEASure:STATistics:MCOunt, with a command at syntax 0 taking an int or a string and a
    /// query at syntax 1. The query returns a string, so a caller that sent an int gets the setting
    /// back as text.
    /// </summary>
    public class MCOuntClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MCOuntClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:MCOunt")).Resource));
            }
            catch (global::System.NullReferenceException ) {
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
        /// The count is boxed and passed as-is; no range check is made here, so zero or negative
        /// values reach the behavior unchanged.
        /// </summary>
        public virtual void Command(int mcount) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    mcount};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// String form of the same command, using the same single slot.
        /// </summary>
        public virtual void Command(string mcount) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    mcount};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Casts the first returned element to string and throws InvalidCastException if it is not
        /// one.
        /// </summary>
        public virtual void Query(out string setting) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            setting = ((string)(_retVal[0]));
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RESet {
    
    
    /// <summary>
    /// Wraps MEASure:STATistics:RESet, which has a single command with no arguments at syntax 0 and
    /// no query.
    /// </summary>
    public class RESetClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RESetClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:RESet")).Resource));
            }
            catch (global::System.NullReferenceException ) {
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
        /// Invokes syntax 0 with an empty argument array.
        /// </summary>
        public virtual void Command() {
            global::System.Object[] _arguments = new global::System.Object[0];
            this._behavior.Invoke(0, _arguments);
        }
    }
}
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.MEASure.STATistics.RSDeviation {
    
    
    /// <summary>
    /// Wraps MEASure:STATistics:RSDeviation, with a command at syntax 0 taking a bool, an int or a
    /// string and a query at syntax 1 returning a bool.
    /// </summary>
    public class RSDeviationClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal RSDeviationClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:STATistics:RSDeviation")).Resource));
            }
            catch (global::System.NullReferenceException ) {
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
        /// The three Command overloads share slot 0 of syntax 0, and none of them converts its
        /// value.
        /// </summary>
        public virtual void Command(bool rsdeviation) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    rsdeviation};
            this._behavior.Invoke(0, _arguments);
        }
        
        public virtual void Command(int rsdeviation) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    rsdeviation};
            this._behavior.Invoke(0, _arguments);
        }
        
        public virtual void Command(string rsdeviation) {
            global::System.Object[] _arguments = new global::System.Object[] {
                    rsdeviation};
            this._behavior.Invoke(0, _arguments);
        }
        
        /// <summary>
        /// Unboxes the first returned element as bool, so anything other than a boxed bool throws.
        /// </summary>
        public virtual void Query(out bool rsdeviation) {
            global::System.Object[] _arguments = new global::System.Object[0];
            global::System.Object[] _retVal = this._behavior.Invoke(1, _arguments);
            rsdeviation = ((bool)(_retVal[0]));
        }
    }
}
