using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Messages;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport {
    /// <summary>
    /// Groups the wrappers for the "Transport" source. Each is created once in the constructor and
    /// every property returns that same instance, so callers may keep a reference to any of them.
    /// </summary>
    public class TransportClass {
        /// <summary>
        /// These fields are assigned only in the constructor and never reassigned in this class.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.DefaultTimeout.DefaultTimeoutClass _DefaultTimeoutField;

        private Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass _ErrorQueryBehaviorField;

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
        /// All wrappers are created eagerly here. A wrapper whose constructor catches
        /// NullReferenceException does not stop construction when its node is missing; only that
        /// wrapper's later calls throw. Other exceptions, such as InvalidCastException from a
        /// resource of the wrong type, propagate and abort construction.
        /// </summary>
        internal TransportClass(ISource rh) {
            // DefaultTimeout, ErrorQueryBehavior, OpcBehavior, OmitDefaultKeywords,
            // UseShortFormKeywords, IgnoredErrors and AddToIgnoredErrors each look up only their
            // own node from rh, so their order here carries no dependency among them.
            _DefaultTimeoutField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.DefaultTimeout.DefaultTimeoutClass(rh);
            _ErrorQueryBehaviorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass(rh);
            _OpcBehaviorField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior.OpcBehaviorClass(rh);
            _OmitDefaultKeywordsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OmitDefaultKeywords.OmitDefaultKeywordsClass(rh);
            _UseShortFormKeywordsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords.UseShortFormKeywordsClass(rh);
            _IgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors.IgnoredErrorsClass(rh);
            _AddToIgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors.AddToIgnoredErrorsClass(rh);
            _RemoveFromIgnoredErrorsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors.RemoveFromIgnoredErrorsClass(rh);
            _CommandField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command.CommandClass(rh);
            _QueryField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query.QueryClass(rh);
            _CommandBatchingField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.CommandBatching.CommandBatchingClass(rh);
            _SendBatchedCommandsField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands.SendBatchedCommandsClass(rh);
            _VisaField = new Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.VisaClass(rh);
        }

        /// <summary>
        /// Indicates/specifiesATS default command timeout (ms).
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.DefaultTimeout.DefaultTimeoutClass DefaultTimeout {
            // The same instance is returned on every read. It is never null after construction,
            // even when its node was missing.
            get {
                return this._DefaultTimeoutField;
            }
        }

        /// <summary>
        /// Indicates/specifies ATS behavior when a command-generated error is detected. Specify "QueryOnce" to
        /// check the error queue once after each command module is executed; any error will be returned to the
        /// host program. Specify "QueryEach" to check the error queue after each subsystem state-changing command.
        /// "QueryEach" is recommended when you are debugging commands in the SCPI tab. Specify "None" always
        /// to suppress command-generated errors.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.ErrorQueryBehavior.ErrorQueryBehaviorClass ErrorQueryBehavior {
            get {
                return this._ErrorQueryBehaviorField;
            }
        }

        /// <summary>
        /// Indicates/specifies ATS behavior when command execution requires a query with *OPC?. Specify "Adaptive" to use *OPC in state-
        /// changing command strings and *OPC? in immediate queries. Specify "Always" to issue *OPC? after each command. Specify "Never" to
        /// pass all commands to the instrument without any *OPC? checks. Specify "AfterCommandSync" to send a "*OPC?" when obtaining
        /// command synchronization.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OpcBehavior.OpcBehaviorClass OpcBehavior {
            get {
                return this._OpcBehaviorField;
            }
        }

        /// <summary>
        /// Indicates/specifies ATS behavior when sending commands to the instrument.
        /// If set to True, the subsystem keyword for all commands is always omitted.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.OmitDefaultKeywords.OmitDefaultKeywordsClass OmitDefaultKeywords {
            get {
                return this._OmitDefaultKeywordsField;
            }
        }

        /// <summary>
        /// Indicates/specifies ATS behavior when sending commands to the instrument.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.UseShortFormKeywords.UseShortFormKeywordsClass UseShortFormKeywords {
            get {
                return this._UseShortFormKeywordsField;
            }
        }

        /// <summary>
        /// Specifies comma-separated numeric errors that will not be reported to host application.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.IgnoredErrors.IgnoredErrorsClass IgnoredErrors {
            get {
                return this._IgnoredErrorsField;
            }
        }

        /// <summary>
        /// Adds comma-separated error numbers to list of errors to ignore
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.AddToIgnoredErrors.AddToIgnoredErrorsClass AddToIgnoredErrors {
            get {
                return this._AddToIgnoredErrorsField;
            }
        }

        /// <summary>
        /// Removes comma-separated error numbers to list of errors to report
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.RemoveFromIgnoredErrors.RemoveFromIgnoredErrorsClass RemoveFromIgnoredErrors {
            get {
                return this._RemoveFromIgnoredErrorsField;
            }
        }

        /// <summary>
        /// Sends the arguments as a command.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Command.CommandClass Command {
            get {
                return this._CommandField;
            }
        }

        /// <summary>
        /// Sends the arguments as a query.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Query.QueryClass Query {
            get {
                return this._QueryField;
            }
        }

        /// <summary>
        /// Like every property here, this returns the instance built in the constructor, which
        /// exists even if it is never used.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.CommandBatching.CommandBatchingClass CommandBatching {
            get {
                return this._CommandBatchingField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.SendBatchedCommands.SendBatchedCommandsClass SendBatchedCommands {
            get {
                return this._SendBatchedCommandsField;
            }
        }

        /// <summary>
        /// Provides limited access to the VISA library to use in custom routines.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.VisaClass Visa {
            get {
                return this._VisaField;
            }
        }
    }
}
