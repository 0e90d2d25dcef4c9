/*
 * Forms the root of the trigger command tree. It resolves its own SCPI node at the path TRIGger
 * and builds one wrapper for each of eighteen sub-branches, from DELay to USB, all from the same
 * instrument source. Its own node carries only a query, so the single syntax at index 0 serves
 * both QueryTimeout and Query. The sub-branches are created once in the constructor and the
 * properties simply return them, so settings are reached as chains such as DELay.TRIGger.COUNt. A
 * failed lookup of the root node leaves _behavior null but does not stop the sub-branches from
 * being built.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger {
    using System;
    
    
    /// <summary>
    ///Provides acces to the TRIGger component.
    ///</summary>
    public class TRIGgerClass {
        
        /// <summary>
        /// Behavior bound to the TRIGger node itself. It is null if the lookup in the constructor
        /// threw NullReferenceException, and then QueryTimeout and Query throw
        /// NullReferenceException when used.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Each field below holds one sub-branch. None is reassigned after construction, so a
        /// caller that caches a branch keeps seeing the one this object uses.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.DELayClass _DELayField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.EBURstClass _EBURstField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.EDGEClass _EDGEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.FORCe.FORCeClass _FORCeField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GLITchClass _GLITchField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HFReject.HFRejectClass _HFRejectField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass _HOLDoffField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LEVelClass _LEVelField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.MODE.MODEClass _MODEField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.NREJect.NREJectClass _NREJectField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.OR.ORClass _ORField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.PATTernClass _PATTernField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.RUNTClass _RUNTField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SHOLdClass _SHOLdField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass _SWEepField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass _TRANsitionField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.TVClass _TVField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB.USBClass _USBField;
        
        /// <summary>
        /// rh is passed unchanged to every child, so all branches resolve their nodes against one
        /// shared source.
        /// </summary>
        internal TRIGgerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Only NullReferenceException is caught here, for example when GetNode returns null
            // and Resource is read. Other exceptions from the lookup propagate and abort
            // construction, including an InvalidCastException if the resource is not an IBehavior.
            try {
                // The node is found by the name SCPI and the path TRIGger. Every leaf wrapper does
                // the same lookup with its own longer path, such as TRIGger:DELay:TDELay:TIME.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            // Sub-branches are built after the root lookup, whether or not it succeeded. Each runs
            // its own lookups: the DELay branch alone resolves six leaf nodes, two under ARM, one
            // under TDELay and three under its nested TRIGger.
            this._DELayField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.DELayClass(rh);
            // EBURst builds four children of its own in turn.
            this._EBURstField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.EBURstClass(rh);
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.EDGEClass(rh);
            this._FORCeField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.FORCe.FORCeClass(rh);
            this._GLITchField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GLITchClass(rh);
            this._HFRejectField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HFReject.HFRejectClass(rh);
            this._HOLDoffField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass(rh);
            this._LEVelField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LEVelClass(rh);
            this._MODEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.MODE.MODEClass(rh);
            this._NREJectField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.NREJect.NREJectClass(rh);
            this._ORField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.OR.ORClass(rh);
            this._PATTernField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.PATTernClass(rh);
            this._RUNTField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.RUNTClass(rh);
            this._SHOLdField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SHOLdClass(rh);
            this._SWEepField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass(rh);
            this._TRANsitionField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass(rh);
            this._TVField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.TVClass(rh);
            // USB is the last child built. An exception escaping any child constructor above
            // leaves this object unfinished, and the caller gets the exception instead.
            this._USBField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB.USBClass(rh);
        }
        
        /// <summary>
        ///Gets or sets the query timeout
        ///</summary>
        public virtual int QueryTimeout {
            // Reads the timeout stored on syntax 0 of the TRIGger node. The leaf wrappers use
            // syntax 1 for their query, but this node has its query at index 0, so there is no
            // CommandTimeout here.
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            // Writes into the same syntax description at index 0 that Query invokes. The value is
            // not checked here, so any range rules are left to the description.
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.DELay.DELayClass DELay {
            // Returns the DELay branch, from which ARM, TDELay and the nested TRIGger settings are
            // reached.
            get {
                return this._DELayField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EBURst.EBURstClass EBURst {
            // EBURst exposes COUNt, IDLE, SLOPe and SOURce.
            get {
                return this._EBURstField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.FORCe.FORCeClass FORCe {
            get {
                return this._FORCeField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.GLITch.GLITchClass GLITch {
            get {
                return this._GLITchField;
            }
        }

        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HFReject.HFRejectClass HFReject {
            get {
                return this._HFRejectField;
            }
        }

        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.HOLDoff.HOLDoffClass HOLDoff {
            get {
                return this._HOLDoffField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.LEVel.LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.MODE.MODEClass MODE {
            get {
                return this._MODEField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.NREJect.NREJectClass NREJect {
            get {
                return this._NREJectField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.OR.ORClass OR {
            get {
                return this._ORField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.PATTern.PATTernClass PATTern {
            get {
                return this._PATTernField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.RUNT.RUNTClass RUNT {
            get {
                return this._RUNTField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SHOLd.SHOLdClass SHOLd {
            get {
                return this._SHOLdField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.SWEep.SWEepClass SWEep {
            get {
                return this._SWEepField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TRANsition.TRANsitionClass TRANsition {
            get {
                return this._TRANsitionField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.TV.TVClass TV {
            get {
                return this._TVField;
            }
        }
        
        /// <summary>
        ///Accessor to the component
        ///</summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.TRIGger.USB.USBClass USB {
            get {
                // Every property here returns the instance created in the constructor. Overriding
                // one in a subclass changes what callers reach without affecting the field.
                return this._USBField;
            }
        }
        
        /// <summary>
        ///The query accessor provides access to all queries returning obtained values in output parameters
        ///</summary>
        public virtual void Query(out string setup) {
            // The query takes no parameters, so an empty array is passed rather than null.
            object[] rhArrayForParameters = new object[0];
            // Invokes syntax 0, the only syntax this node uses, and receives the reply as an
            // object array.
            object[] returnedValues = this._behavior.Invoke(0, rhArrayForParameters);

            // Only the first returned element is used, cast to string. An empty array throws
            // IndexOutOfRangeException, a non-string element throws InvalidCastException, and a
            // null element gives a null setup.
            setup = ((string)(returnedValues[0]));
        }
    }
}
