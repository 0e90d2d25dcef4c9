/*
 * Groups the transport-level settings and actions of one instrument source under a single object.
 * The constructor hands the same source to thirteen child wrappers, two from this LanleTec
 * namespace and eleven from LorlaVel, and each read-only property returns the child built there.
 * The fields are set only in the constructor, so callers reach the same child instances for the
 * object's whole life. Each child resolves its own node from the source rather than sharing state
 * through this class.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.Transport {
    

    /// <summary>
    ///  Abstraction class for the Transport system behavior.
    /// 
    /// 
    /// </summary>
    public class TransportClass {
        
        /// <summary>
        /// Child wrappers, one per transport setting or action, are created once in the constructor
        /// and never reassigned here.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LanleTec.Transport.DefaultTimeout.DefaultTimeoutClass _DefaultTimeoutField;
        
        private Agilent.CommandExpert.ScpiNet.LanleTec.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass _ErrorQueryBehaviorField;
        
        /// <summary>
        /// From here on the child types live in the LorlaVel namespace even though this class sits
        /// in LanleTec; each is still built from the same source.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior.OpcBehaviorClass _OpcBehaviorField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OmitDefaultKeywords.OmitDefaultKeywordsClass _OmitDefaultKeywordsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords.UseShortFormKeywordsClass _UseShortFormKeywordsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors.IgnoredErrorsClass _IgnoredErrorsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors.AddToIgnoredErrorsClass _AddToIgnoredErrorsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors.RemoveFromIgnoredErrorsClass _RemoveFromIgnoredErrorsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command.CommandClass _CommandField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query.QueryClass _QueryField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.CommandBatching.CommandBatchingClass _CommandBatchingField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands.SendBatchedCommandsClass _SendBatchedCommandsField;
        
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.VisaClass _VisaField;
        
        /// <summary>
        /// Internal, so only code in this assembly can create the transport group; rh is passed
        /// unchanged to every child.
        /// </summary>
        internal TransportClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // These two children swallow a NullReferenceException from their lookup, so a missing
            // node of that kind does not stop construction here but surfaces on the first Get or
            // Set.
            this._DefaultTimeoutField = new Agilent.CommandExpert.ScpiNet.LanleTec.Transport.DefaultTimeout.DefaultTimeoutClass(rh);
            this._ErrorQueryBehaviorField = new Agilent.CommandExpert.ScpiNet.LanleTec.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass(rh);
            // These constructors receive the same rh; whether they tolerate a missing node is
            // decided inside each class, not here.
            this._OpcBehaviorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior.OpcBehaviorClass(rh);
            this._OmitDefaultKeywordsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OmitDefaultKeywords.OmitDefaultKeywordsClass(rh);
            this._UseShortFormKeywordsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords.UseShortFormKeywordsClass(rh);
            this._IgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors.IgnoredErrorsClass(rh);
            this._AddToIgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors.AddToIgnoredErrorsClass(rh);
            this._RemoveFromIgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors.RemoveFromIgnoredErrorsClass(rh);
            this._CommandField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command.CommandClass(rh);
            this._QueryField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query.QueryClass(rh);
            this._CommandBatchingField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.CommandBatching.CommandBatchingClass(rh);
            this._SendBatchedCommandsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands.SendBatchedCommandsClass(rh);
            this._VisaField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.VisaClass(rh);
        }
        
        /// <summary>
        /// Returns the instance built in the constructor rather than a new one, so settings read
        /// through it reflect the same entity each time.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.Transport.DefaultTimeout.DefaultTimeoutClass DefaultTimeout {
            get {
                return _DefaultTimeoutField;
            }
        }
        
        /// <summary>
        /// Same cached-instance pattern; values pass through ErrorQueryBehaviorClass as strings.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LanleTec.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass ErrorQueryBehavior {
            get {
                return _ErrorQueryBehaviorField;
            }
        }
        
        /// <summary>
        /// Every property is virtual, so a subclass may return a different child; without an
        /// override the constructor's instance is returned.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior.OpcBehaviorClass OpcBehavior {
            get {
                return _OpcBehaviorField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OmitDefaultKeywords.OmitDefaultKeywordsClass OmitDefaultKeywords {
            get {
                return _OmitDefaultKeywordsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords.UseShortFormKeywordsClass UseShortFormKeywords {
            get {
                return _UseShortFormKeywordsField;
            }
        }
        
        /// <summary>
        /// IgnoredErrors, AddToIgnoredErrors and RemoveFromIgnoredErrors are separate children,
        /// each built from the shared source.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors.IgnoredErrorsClass IgnoredErrors {
            get {
                return _IgnoredErrorsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors.AddToIgnoredErrorsClass AddToIgnoredErrors {
            get {
                return _AddToIgnoredErrorsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors.RemoveFromIgnoredErrorsClass RemoveFromIgnoredErrors {
            get {
                return _RemoveFromIgnoredErrorsField;
            }
        }
        
        /// <summary>
        /// Command and Query share names with members of the SCPI command classes but return
        /// transport children, not the per-command Command or Query methods.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command.CommandClass Command {
            get {
                return _CommandField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query.QueryClass Query {
            get {
                return _QueryField;
            }
        }
        
        /// <summary>
        /// CommandBatching and SendBatchedCommands are exposed as two distinct children; this class
        /// does not coordinate between them.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.CommandBatching.CommandBatchingClass CommandBatching {
            get {
                return _CommandBatchingField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands.SendBatchedCommandsClass SendBatchedCommands {
            get {
                return _SendBatchedCommandsField;
            }
        }
        
        /// <summary>
        /// The Visa child is constructed last, after all other transport children.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.VisaClass Visa {
            get {
                return _VisaField;
            }
        }
    }
}
