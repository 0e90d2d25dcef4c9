/*
 * Wraps the MEASure:CLOCk:METHod node and owns the ALIGn and DEEMphasis wrappers beneath it. The
 * constructor builds those wrappers from the same source, and read-only properties expose them.
 * Command packs a method string plus six optional arguments into a fixed seven-slot array for
 * syntax 0, and Query reads the current method back as a string through syntax 1. The timeout
 * properties read and write the Timeout of those two syntax entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLOCk.METHod {
    using ALIGn;
    using DEEMphasis;
    
    
    ///Specifies how to measure the clock.
    public class METHodClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private ALIGnClass _ALIGnField;
        private DEEMphasisClass _DEEMphasisField;
        internal METHodClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLOCk:METHod")).Resource));
            }
            catch (System.NullReferenceException) {
            }
            // The children are created outside the try block, so they are built even when this
            // node's own lookup failed. Each child performs its own lookup against rh.
            this._ALIGnField = new ALIGnClass(rh);
            this._DEEMphasisField = new DEEMphasisClass(rh);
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
        /// Gets or sets the Timeout on the second syntax entry, which is the index Query passes to
        /// Invoke.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }
        /// <summary>Specifies how to align the clock.</summary>
        public virtual ALIGnClass ALIGn {
            get {
                return this._ALIGnField;
            }
        }
        /// <summary>Measures the average time interval in de-emphasized data streams.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual DEEMphasisClass DEEMphasis {
            get {
                return this._DEEMphasisField;
            }
        }
        /// <summary>Specifies how to measure the clock.</summary>
        /// <remarks>Supports multiple overloads with optional arguments.</remarks>
        public virtual void Command(string method, object methodOperand1 = null, object methodOperand2 = null, object methodOperand3 = null, object clock_freq = null, object loop_bandwidth = null, object damping_fact = null) {
            // Each optional argument maps System.DBNull.Value to null, so a caller may skip a slot
            // with either null or DBNull.Value. The comparison is by reference against the single
            // DBNull instance.
            object methodOperand1Arg = methodOperand1;
            if ((methodOperand1 == System.DBNull.Value)) {
                methodOperand1Arg = null;
            }
            object methodOperand2Arg = methodOperand2;
            if ((methodOperand2 == System.DBNull.Value)) {
                methodOperand2Arg = null;
            }
            object methodOperand3Arg = methodOperand3;
            if ((methodOperand3 == System.DBNull.Value)) {
                methodOperand3Arg = null;
            }
            object clock_freqArg = clock_freq;
            if ((clock_freq == System.DBNull.Value)) {
                clock_freqArg = null;
            }
            object loop_bandwidthArg = loop_bandwidth;
            if ((loop_bandwidth == System.DBNull.Value)) {
                loop_bandwidthArg = null;
            }
            object damping_factArg = damping_fact;
            if ((damping_fact == System.DBNull.Value)) {
                damping_factArg = null;
            }
            // The array always has seven entries in this order, with skipped slots left null, so
            // position carries meaning. For example, Command(m, 2.5) sends {m, 2.5, null, null,
            // null, null, null}.
            object[] inArgs = new object[] {
                    method,
                    methodOperand1Arg,
                    methodOperand2Arg,
                    methodOperand3Arg,
                    clock_freqArg,
                    loop_bandwidthArg,
                    damping_factArg};
            // Syntax index 0 is the command form, and the same index backs CommandTimeout.
            this._behavior.Invoke(0, inArgs);
        }
        public virtual void Query(out string method) {
            object[] inArgs = new object[0];
            object[] outArgs = this._behavior.Invoke(1, inArgs);
            // A non-string reply throws InvalidCastException here.
            method = ((string)(outArgs[0]));
        }
    }
}
