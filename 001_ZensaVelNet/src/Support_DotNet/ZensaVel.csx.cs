/*
 * Exposes SCPI commands under the ISCan branch of the ZensaVel instrument model as typed .NET
 * classes built on Keysight Command Expert. Each leaf class resolves one node of the "SCPI"
 * hierarchy from the ISource it is given and keeps that node's IBehavior. It turns typed arguments
 * into an object array passed to Invoke, with syntax index 0 for sending a setting and index 1 for
 * reading it back. SERialClass and ZONEClass construct their child classes from the same ISource
 * and return those instances through read-only properties. Query results come back as an object
 * array whose entries are cast to the out parameter types.
 */
using System;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.SOURce {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for the ISCan:RUNT:SOURce node. It sets the value with a string argument and reads
    /// it back as a string; it holds no state beyond the resolved behavior.
    /// </summary>
    public class SOURceClass {
        
        /// <summary>
        /// Resolved once in the constructor and never reassigned; every timeout accessor, Command
        /// and Query in this class goes through it.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Internal, so instances are meant to be created by code in this assembly that already
        /// holds the ISource for the instrument model.
        /// </summary>
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Looks up the node by its colon-separated hierarchy path in the "SCPI" tree and
                // casts its Resource to IBehavior. If that cast does not fit, an
                // InvalidCastException is not caught. A NullReferenceException raised during the
                // lookup is caught, so construction still completes and _behavior keeps its
                // default null.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:RUNT:SOURce")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Maps to the timeout of syntax 0, which is the same index Command passes to Invoke, so
        /// this value belongs to the set operation.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // The syntax entry is cast to IScpiBehaviorDescription on each read; nothing is
                // cached here, so the getter reports whatever the description currently holds.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// Maps to the timeout of syntax 1, which Query passes to Invoke, so the read operation's
        /// timeout can be tuned separately from the set operation's.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// Wraps the single string argument in a one-element array, because Invoke takes its
        /// parameters positionally as objects.
        /// </summary>
        public virtual void Command(string source) {
            object[] dynInvokeParameters = new object[] {
                    source};
            // Index 0 selects the command syntax; the returned array is not used, so any output of
            // the set operation is dropped.
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Sends syntax 1 with an empty parameter array, since this query takes no arguments, and
        /// returns the first output slot.
        /// </summary>
        public virtual void Query(out string source) {
            object[] dynInvokeParameters = new object[0];
            // The output array is ordered by the query's response fields; this node has one, at
            // index 0.
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            // A reference cast: a null entry comes through as null, and an entry of another type
            // throws InvalidCastException here.
            source = ((string)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.RUNT.ULEVel {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for the ISCan:RUNT:ULEVel node. It accepts the value as either a double or a string
    /// but reads it back only as a double.
    /// </summary>
    public class ULEVelClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ULEVelClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Same lookup pattern as the other leaf classes; only the path string differs, and
                // it must match a node in the loaded SCPI tree for _behavior to be set.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:RUNT:ULEVel")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Timeout for syntax 0, shared by both Command overloads since each of them invokes index
        /// 0.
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
        /// Timeout for syntax 1, used by Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// The double is boxed as System.Double in the parameter array; Invoke receives the boxed
        /// number, not text.
        /// </summary>
        public virtual void Command(double upper_level) {
            object[] dynInvokeParameters = new object[] {
                    upper_level};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// The string overload passes the text unchanged into the same slot and the same syntax
        /// index as the double overload, so the two differ only in the runtime type Invoke
        /// receives.
        /// </summary>
        public virtual void Command(string upper_level) {
            object[] dynInvokeParameters = new object[] {
                    upper_level};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Unlike the setter, the reader offers no string form; the first output slot is expected
        /// to hold a boxed double.
        /// </summary>
        public virtual void Query(out double upper_level) {
            object[] dynInvokeParameters = new object[0];
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            // This is an unboxing cast, so it succeeds only if the slot holds exactly a boxed
            // double. A boxed float or int, or null, throws InvalidCastException or
            // NullReferenceException rather than being converted.
            upper_level = ((double)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Groups the ISCan:SERial children. It owns one PATTernClass and one SERial SOURceClass, both
    /// built from the ISource handed to its constructor, and it has no behavior of its own.
    /// </summary>
    public class SERialClass {
        
        /// <summary>
        /// Set only in the constructor, so the PATTern property returns one instance for the
        /// lifetime of this object.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SOURce.SOURceClass _SOURceField;
        
        /// <summary>
        /// Builds the children in declaration order, each doing its own node lookup. A child whose
        /// lookup hit a NullReferenceException is still created and stored, just with a null
        /// behavior.
        /// </summary>
        internal SERialClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.PATTern.PATTernClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SOURce.SOURceClass(rh);
        }
        
        /// <summary>
        /// Returns the stored child, not a new one, so timeout changes made through it persist on
        /// later access through this property.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        /// <summary>
        /// Same pattern as PATTern: the SOURce child is created once in the constructor and handed
        /// out unchanged.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.PATTern {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for the ISCan:SERial:PATTern node. It sends a pattern as a string and reads it back
    /// as a string.
    /// </summary>
    public class PATTernClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PATTernClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The path here is ISCan:SERial:PATTern; the node is resolved once per instance,
                // so a SERialClass shares one resolved node with all callers of its PATTern
                // property.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:SERial:PATTern")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Syntax 0 timeout, applied to Command below.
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
        /// Syntax 1 timeout, applied to Query below.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// The pattern text is passed through as given; this class does no formatting or length
        /// check before Invoke.
        /// </summary>
        public virtual void Command(string pattern) {
            object[] dynInvokeParameters = new object[] {
                    pattern};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// No input arguments, so the parameter array is empty and only the response slot is read.
        /// </summary>
        public virtual void Query(out string pattern) {
            object[] dynInvokeParameters = new object[0];
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            // A null response stays null in pattern; a non-string response throws
            // InvalidCastException.
            pattern = ((string)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.SERial.SOURce {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for the ISCan:SERial:SOURce node. It shares its class name with the RUNT and ZONE
    /// variants, so the namespace decides which one a reference means.
    /// </summary>
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Differs from the RUNT variant only in this path, so the two classes resolve
                // separate nodes with separate timeouts.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:SERial:SOURce")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Syntax 0 timeout for Command.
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
        /// Syntax 1 timeout for Query.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// One-element parameter array holding the source string; Invoke's return value is ignored.
        /// </summary>
        public virtual void Command(string source) {
            object[] dynInvokeParameters = new object[] {
                    source};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Reads the current source as a string from output slot 0.
        /// </summary>
        public virtual void Query(out string source) {
            object[] dynInvokeParameters = new object[0];
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            source = ((string)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Groups the ISCan:ZONE children: MODE, PLACement, SOURce and STATe. Each child takes a zone
    /// number as its first argument, while this container holds only the child instances.
    /// </summary>
    public class ZONEClass {
        
        /// <summary>
        /// This field and the three below are assigned once in the constructor, so each property
        /// getter returns the same object every time.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.PLACement.PLACementClass _PLACementField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.STATe.STATeClass _STATeField;
        
        /// <summary>
        /// Creates the four children in field order from the same ISource; each child resolves its
        /// own node and catches its own NullReferenceException during lookup.
        /// </summary>
        internal ZONEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._MODEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.MODE.MODEClass(rh);
            this._PLACementField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.PLACement.PLACementClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.SOURce.SOURceClass(rh);
            this._STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.STATe.STATeClass(rh);
        }
        
        /// <summary>
        /// Returns the MODE child built in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        /// Returns the PLACement child, which carries the overloads with optional values and
        /// optional units.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.PLACement.PLACementClass PLACement {
            get {
                return this._PLACementField;
            }
        }
        
        /// <summary>
        /// Returns the ZONE SOURce child, which takes a zone number plus a source string.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        /// <summary>
        /// Returns the STATe child created in the constructor; this getter adds no logic.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.MODE {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for ISCan:ZONE:MODE. It sets or reads a mode string for one zone, with uint and int
    /// overloads for the zone number.
    /// </summary>
    public class MODEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // The zone number is not part of this path; it travels as the first invoke
                // parameter instead.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:ZONE:MODE")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Syntax 0 timeout, shared by both Command overloads.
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
        /// Syntax 1 timeout, shared by both Query overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// Zone first, mode second; the order in the array is the positional order Invoke expects
        /// for syntax 0.
        /// </summary>
        public virtual void Command(uint ZONE_N_, string mode) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_,
                    mode};
            // With a uint zone the array holds a boxed UInt32, so Invoke sees a different runtime
            // type than from the int overload.
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// The int overload exists so that a literal such as Command(2, mode) binds here: C#
        /// prefers the identity conversion to int over the conversion to uint. The zone arrives as
        /// a boxed Int32.
        /// </summary>
        public virtual void Command(int ZONE_N_, string mode) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_,
                    mode};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Sends only the zone number, since the query needs to know which zone to read; the mode
        /// comes back in output slot 0.
        /// </summary>
        public virtual void Query(uint ZONE_N_, out string mode) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            // A reference cast: null passes through, other types throw InvalidCastException.
            mode = ((string)(dynInvokeOutputStatus[0]));
        }
        
        
        /// <summary>
        /// Same as the uint query, but the zone is boxed as Int32.
        /// </summary>
        public virtual void Query(int ZONE_N_, out string mode) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            mode = ((string)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.PLACement {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for ISCan:ZONE:PLACement. It sets a zone's width, height and center coordinates
    /// through object-typed overloads where any value can be skipped and any of the four
    /// measurements can carry a units string. It reads all four measurements back as doubles.
    /// </summary>
    public class PLACementClass {
        
        /// <summary>
        /// The single behavior shared by all 16 Command overloads and both Query overloads.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal PLACementClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:ZONE:PLACement")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Syntax 0 timeout, applied to every Command overload here.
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
        /// Syntax 1 timeout, applied to both Query overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// Base form with no units. Each argument equal to DBNull.Value is replaced by null before
        /// the call, and anything else passes through unchanged. For example, Command(1,
        /// DBNull.Value, 2.0, 0.5, 0.5) sends {1, null, 2.0, 0.5, 0.5}.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, object x_center, object y_center) {
            // DBNull.Value is a singleton, so this reference comparison detects it exactly. A
            // plain null argument also ends up as null, so the two mean the same thing here.
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            // Five slots in fixed order: zone, width, height, x_center, y_center. Every overload
            // below keeps this order and this length.
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    noOptValue1,
                    noOptValue2,
                    noOptValue3};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Adds units only to y_center. The last slot becomes a UnitaryValue pairing the value with
        /// y_centerUnits, while the other slots stay bare values or null.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, object x_center, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            // If y_center was DBNull.Value, the UnitaryValue still gets created around null, so
            // the slot is never null in this overload.
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    noOptValue1,
                    noOptValue2,
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Units on x_center only. The overload is picked by where the string argument sits: in
        /// Command(1, 2.0, 3.0, 4.0, xu, 5.0) the fifth argument is a string, so only this
        /// six-argument form applies.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, object x_center, string x_centerUnits, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            // Slot 3 carries the x_center value with its units; y_center in slot 4 stays bare.
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    noOptValue1,
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    noOptValue3};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Units on both coordinates; slots 3 and 4 become UnitaryValue and the first three stay
        /// bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, object x_center, string x_centerUnits, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    noOptValue1,
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Units on height only. Slot 2 is wrapped, and the value is still taken from height even
        /// though heightUnits comes right after it in the argument list.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, string heightUnits, object x_center, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    new UnitaryValue(noOptValue1, heightUnits),
                    noOptValue2,
                    noOptValue3};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Height and y_center carry units; width and x_center stay bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, string heightUnits, object x_center, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    new UnitaryValue(noOptValue1, heightUnits),
                    noOptValue2,
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Height and x_center carry units; y_center stays bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, string heightUnits, object x_center, string x_centerUnits, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    new UnitaryValue(noOptValue1, heightUnits),
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    noOptValue3};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Every measurement except width carries units, so only the zone and width slots can still
        /// be null here.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, object height, string heightUnits, object x_center, string x_centerUnits, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    noOptValue0,
                    new UnitaryValue(noOptValue1, heightUnits),
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Units on width only. For example, Command(1, 2.0, wu, 3.0, 4.0, 5.0) sends {1,
        /// UnitaryValue(2.0, wu), 3.0, 4.0, 5.0}.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, object x_center, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    noOptValue1,
                    noOptValue2,
                    noOptValue3};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width and y_center carry units.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, object x_center, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    noOptValue1,
                    noOptValue2,
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width and x_center carry units; height and y_center stay bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, object x_center, string x_centerUnits, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    noOptValue1,
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    noOptValue3};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width and both coordinates carry units; height alone stays bare in slot 2.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, object x_center, string x_centerUnits, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    noOptValue1,
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width and height carry units, while both coordinates stay bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, string heightUnits, object x_center, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    new UnitaryValue(noOptValue1, heightUnits),
                    noOptValue2,
                    noOptValue3};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width, height and y_center carry units.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, string heightUnits, object x_center, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    new UnitaryValue(noOptValue1, heightUnits),
                    noOptValue2,
                    new UnitaryValue(noOptValue3, y_centerUnits)};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Width, height and x_center carry units; y_center in the last slot stays bare.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, string heightUnits, object x_center, string x_centerUnits, object y_center) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    new UnitaryValue(noOptValue1, heightUnits),
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    noOptValue3};

            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// All four measurements carry units, which completes the 16 combinations of optional
        /// units. Only the zone slot can still be null after the DBNull replacement.
        /// </summary>
        public virtual void Command(object ZONE_N_, object width, string widthUnits, object height, string heightUnits, object x_center, string x_centerUnits, object y_center, string y_centerUnits) {
            object noOptValue = ((ZONE_N_ != DBNull.Value) ? ZONE_N_ : null);
            object noOptValue0 = ((width != DBNull.Value) ? width : null);
            object noOptValue1 = ((height != DBNull.Value) ? height : null);
            object noOptValue2 = ((x_center != DBNull.Value) ? x_center : null);
            object noOptValue3 = ((y_center != DBNull.Value) ? y_center : null);
            object[] dynInvokeParameters = new object[] {
                    noOptValue,
                    new UnitaryValue(noOptValue0, widthUnits),
                    new UnitaryValue(noOptValue1, heightUnits),
                    new UnitaryValue(noOptValue2, x_centerUnits),
                    new UnitaryValue(noOptValue3, y_centerUnits)};
            // Like the other overloads, this passes syntax index 0 and ignores the returned array.
            _behavior.Invoke(0, dynInvokeParameters);
        }

        
        /// <summary>
        /// Reads a zone's placement as four doubles in slot order: width, height, x_center,
        /// y_center. Unlike Command, the zone here is a typed uint and DBNull is not handled.
        /// </summary>
        public virtual void Query(uint ZONE_N_, out double width, out double height, out double x_center, out double y_center) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            // The response is expected to hold at least four entries; a shorter array throws
            // IndexOutOfRangeException on the first missing slot.
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            // Each of these four unboxing casts needs a boxed double in its slot. Any other boxed
            // numeric type or null throws, and outputs assigned before the failure are not
            // returned because the method exits by exception.
            width = ((double)(dynInvokeOutputStatus[0]));
            height = ((double)(dynInvokeOutputStatus[1]));
            x_center = ((double)(dynInvokeOutputStatus[2]));
            y_center = ((double)(dynInvokeOutputStatus[3]));
        }
        
        
        /// <summary>
        /// Int overload of the placement query, so a plain int literal zone binds here; the
        /// response is unpacked exactly as in the uint form.
        /// </summary>
        public virtual void Query(int ZONE_N_, out double width, out double height, out double x_center, out double y_center) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            // The zone is sent boxed as Int32; the response slots are handled the same way as in
            // the uint form.
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            width = ((double)(dynInvokeOutputStatus[0]));
            height = ((double)(dynInvokeOutputStatus[1]));
            x_center = ((double)(dynInvokeOutputStatus[2]));
            y_center = ((double)(dynInvokeOutputStatus[3]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.ISCan.ZONE.SOURce {
    using global::System;
    using Keysight.CommandExpert;
    using Keysight.CommandExpert.FolderModel;
    using Keysight.CommandExpert.HardwareModel;
    using Keysight.CommandExpert.CommunicationModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol;
    using Keysight.CommandExpert.Metadata.TextBlock;
    using Keysight.CommandExpert.Metadata.ContextHelp;
    using Keysight.CommandExpert.Metadata.VisualTest;
    using Keysight.CommandExpert.Metadata.ExampleShell;
    using Keysight.CommandExpert.Metadata.UnitTesting;
    using Keysight.CommandExpert.Metadata.HelpHyperLink;
    using Keysight.CommandExpert.Metadata.Deprecated;
    using Keysight.CommandExpert.Metadata.Synchronization;

    
    /// <summary>
    /// Wrapper for ISCan:ZONE:SOURce. It sets or reads the source string of one zone, with uint and
    /// int overloads for the zone number, like MODEClass.
    /// </summary>
    public class SOURceClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SOURceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A separate node from the RUNT and SERial SOURce paths, so its timeouts are
                // independent of theirs.
                _behavior = (((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("ISCan:ZONE:SOURce")).Resource)));
            } 
            catch (System.NullReferenceException nullRefException) {
            }
        }
        
        
        /// <summary>
        /// Syntax 0 timeout for both Command overloads.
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
        /// Syntax 1 timeout for both Query overloads.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        
        /// <summary>
        /// Zone number first, source string second, matching the order used by the other zone
        /// commands in this namespace group.
        /// </summary>
        public virtual void Command(uint ZONE_N_, string source) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_,
                    source};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Int-zone form; the boxed Int32 goes into the same first slot.
        /// </summary>
        public virtual void Command(int ZONE_N_, string source) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_,
                    source};
            _behavior.Invoke(0, dynInvokeParameters);
        }
        
        
        /// <summary>
        /// Passes only the zone and reads the source string from output slot 0.
        /// </summary>
        public virtual void Query(uint ZONE_N_, out string source) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            source = ((string)(dynInvokeOutputStatus[0]));
        }
        
        
        /// <summary>
        /// Int-zone query. A null response gives null, and a non-string response throws
        /// InvalidCastException.
        /// </summary>
        public virtual void Query(int ZONE_N_, out string source) {
            object[] dynInvokeParameters = new object[] {
                    ZONE_N_};
            object[] dynInvokeOutputStatus = _behavior.Invoke(1, dynInvokeParameters);
            source = ((string)(dynInvokeOutputStatus[0]));
        }
    }
    
    #pragma warning restore 1591
    #pragma warning restore CS0108
}
