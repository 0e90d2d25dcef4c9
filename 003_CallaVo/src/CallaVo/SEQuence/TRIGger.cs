/*
 * Groups the TRIGger:SEQuence subnodes: the constructor builds one wrapper per subnode from the
 * same source, and each property returns the instance built there, so callers reach commands
 * through chains such as SEQuence.EDGE.Command.
 */
namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence {
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.COUNt;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.EDGE;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.FIND;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.PATTern;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.RESet;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.TIMer;
    using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SEQuence.TRIGger;
    
    
    public class SEQuenceClass {
        /// <summary>
        /// Each field is assigned once, in the constructor, and never replaced, so repeated
        /// property reads return the same object.
        /// </summary>
        private COUNtClass _COUNtField;

        private EDGEClass _EDGEField;

        private FINDClass _FINDField;

        private PATTernClass _PATTernField;

        private RESetClass _RESetField;

        private TIMerClass _TIMerField;

        private TRIGgerClass _TRIGgerField;

        /// <summary>
        /// The seven wrappers are created in a fixed order, and each resolves its own node. For the
        /// five wrapper classes defined above, a failed lookup is swallowed by that wrapper's
        /// constructor, so this constructor still completes and the affected wrapper throws only
        /// when used.
        /// </summary>
        internal SEQuenceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._COUNtField = new COUNtClass(rh);
            this._EDGEField = new EDGEClass(rh);
            this._FINDField = new FINDClass(rh);
            this._PATTernField = new PATTernClass(rh);
            this._RESetField = new RESetClass(rh);
            this._TIMerField = new TIMerClass(rh);
            this._TRIGgerField = new TRIGgerClass(rh);
        }

        public virtual COUNtClass COUNt { get {
                    return this._COUNtField;
                } }

        public virtual EDGEClass EDGE { get {
                    return this._EDGEField;
                } }

        public virtual FINDClass FIND { get {
                    return this._FINDField;
                } }

        public virtual PATTernClass PATTern { get {
                    return this._PATTernField;
                } }

        public virtual RESetClass RESet { get {
                    return this._RESetField;
                } }

        public virtual TIMerClass TIMer { get {
                    return this._TIMerField;
                } }

        public virtual TRIGgerClass TRIGger { get {
                    return this._TRIGgerField;
                } }
    }
}
