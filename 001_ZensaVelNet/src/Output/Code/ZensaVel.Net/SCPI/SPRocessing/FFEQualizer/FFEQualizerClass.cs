/*
 * Groups the feed-forward equalizer command nodes into one object, so callers can reach them
 * through a single path. The constructor passes the same ISource to eight child objects, and each
 * child shown here looks up its own SCPI path from it. Each child is built once, up front. Every
 * property only returns the instance stored at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer
{
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.DISPlay;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.NPRecursor;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.NTAPs;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.RATe;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.SOURce;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TDELay;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.VERTical;
    using Keysight.CommandExpert.InstrumentAbstraction;

    /// <summary>
    /// Feed-forward equalizer (FFE) models the propagation through the dispersive  channel as a finite impulse response.
    /// </summary>
    /// <remarks>
    /// Feed-forward equalizer (FFE) models the propagation through the dispersive  channel as a finite impulse response.
    /// </remarks>
    public class FFEQualizerClass

    {

        private DISPlayClass _DISPlayField;

        private NPRecursorClass _NPRecursorField;

        private NTAPsClass _NTAPsField;

        private RATeClass _RATeField;

        private SOURceClass _SOURceField;

        private TAPClass _TAPField;

        private TDELayClass _TDELayField;

        private VERTicalClass _VERTicalField;

        /// <summary>
        /// All children are built eagerly from one rh, so the getters return the same non-null
        /// instance on every call. The children shown here catch a NullReferenceException from
        /// their path lookup, so building them does not stop on it. TAPClass builds its own four
        /// children inside this call.
        /// </summary>
        internal FFEQualizerClass(ISource rh)
        {
            this._DISPlayField = new DISPlayClass(rh);
            this._NPRecursorField = new NPRecursorClass(rh);
            this._NTAPsField = new NTAPsClass(rh);
            this._RATeField = new RATeClass(rh);
            this._SOURceField = new SOURceClass(rh);
            this._TAPField = new TAPClass(rh);
            this._TDELayField = new TDELayClass(rh);
            this._VERTicalField = new VERTicalClass(rh);
        }
        public virtual DISPlayClass DISPlay

        {
            get
            {
                return this._DISPlayField;
            }
        }
        public virtual NPRecursorClass NPRecursor

        {
            get
            {
                return this._NPRecursorField;
            }
        }
        public virtual NTAPsClass NTAPs

        {
            get
            {
                return this._NTAPsField;
            }
        }
        /// <summary>
        /// The rate node also offers a Command overload that wraps the value and a unit string in a
        /// UnitaryValue before sending it.
        /// </summary>
        public virtual RATeClass RATe

        {
            get
            {
                return this._RATeField;
            }
        }
        public virtual SOURceClass SOURce

        {
            get
            {
                return this._SOURceField;
            }
        }
        /// <summary>
        /// The tap node holds its own subnodes and takes a tap index in Command and Query, with
        /// int, string or object forms.
        /// </summary>
        public virtual TAPClass TAP

        {
            get
            {
                return this._TAPField;
            }
        }
        public virtual TDELayClass TDELay

        {
            get
            {
                return this._TDELayField;
            }
        }
        /// <summary>
        /// Like the other properties this has no setter, so a child can only be replaced by
        /// changing the constructor.
        /// </summary>
        public virtual VERTicalClass VERTical

        {
            get
            {
                return this._VERTicalField;
            }
        }
    }
}
