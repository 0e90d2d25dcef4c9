using Keysight.CommandExpert;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;



namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform {
    /// <summary>
    /// Holds one child object per WAVeform node, mixing CallaVo and LorlaVel child namespaces.
    /// Every child is created in the constructor and only returned afterwards.
    /// </summary>
    public class WAVeformClass {
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.BYTeorder.BYTeorderClass _BYTeorderField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.COUNt.COUNtClass _COUNtField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.DATA.DATAClass _DATAField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.FORMat.FORMatClass _FORMatField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts.POINtsClass _POINtsField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.PREamble.PREambleClass _PREambleField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.SEGMentedClass _SEGMentedField;
        private Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SOURce.SOURceClass _SOURceField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.TYPE.TYPEClass _TYPEField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.UNSigned.UNSignedClass _UNSignedField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.VIEW.VIEWClass _VIEWField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XINCrement.XINCrementClass _XINCrementField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XORigin.XORiginClass _XORiginField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XREFerence.XREFerenceClass _XREFerenceField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YINCrement.YINCrementClass _YINCrementField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YORigin.YORiginClass _YORiginField;
        private Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YREFerence.YREFerenceClass _YREFerenceField;
        /// <summary>
        /// Every child gets the same source rh. The first eight come from CallaVo.SCPI.WAVeform and
        /// the rest from LorlaVel.SCPI.WAVeform. Swapping a namespace here also requires changing
        /// the field type and the property type.
        /// </summary>
        internal WAVeformClass(ISource rh) {
            _BYTeorderField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.BYTeorder.BYTeorderClass(rh);
            _COUNtField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.COUNt.COUNtClass(rh);
            _DATAField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.DATA.DATAClass(rh);
            _FORMatField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.FORMat.FORMatClass(rh);
            _POINtsField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.POINts.POINtsClass(rh);
            _PREambleField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.PREamble.PREambleClass(rh);
            _SEGMentedField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SEGMented.SEGMentedClass(rh);
            _SOURceField = new Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.WAVeform.SOURce.SOURceClass(rh);
            _TYPEField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.TYPE.TYPEClass(rh);
            _UNSignedField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.UNSigned.UNSignedClass(rh);
            _VIEWField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.VIEW.VIEWClass(rh);
            _XINCrementField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XINCrement.XINCrementClass(rh);
            _XORiginField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XORigin.XORiginClass(rh);
            _XREFerenceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XREFerence.XREFerenceClass(rh);
            _YINCrementField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YINCrement.YINCrementClass(rh);
            _YORiginField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YORigin.YORiginClass(rh);
            _YREFerenceField = new Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YREFerence.YREFerenceClass(rh);
        }
        /// <summary>
        /// This command selects the order of the bytes for word-type data transmission.
        /// </summary>
        public virtual BYTeorder.BYTeorderClass BYTeorder {
            get {
                return this._BYTeorderField;
            }
        }

        /// <summary>
        /// This query returns the number of averages in the acquisition when the Acquire mode
        /// is in averaging.
        /// </summary>
        public virtual COUNt.COUNtClass COUNt {
            get {
                return this._COUNtField;
            }
        }

        /// <summary>
        /// This query returns the measured values of the displayed waveform.
        /// </summary>
        public virtual DATA.DATAClass DATA {
            get {
                return this._DATAField;
            }
        }

        /// <summary>
        /// This command selects the data transmission mode for waveform data points.
        /// </summary>
        public virtual FORMat.FORMatClass FORMat {
            get {
                return this._FORMatField;
            }
        }

        /// <summary>
        /// Returns the POINts child node, created once in the constructor.
        /// </summary>
        public virtual POINts.POINtsClass POINts {
            get {
                return this._POINtsField;
            }
        }

        /// <summary>
        /// This query returns the following values that apply to the waveform data: format,
        /// type, points, count, X increment, X origin, X reference, Y increment, Y origin, Y
        /// reference.
        /// </summary>
        public virtual PREamble.PREambleClass PREamble {
            get {
                return this._PREambleField;
            }
        }

        /// <summary>
        /// Returns the SEGMented child node, created once in the constructor.
        /// </summary>
        public virtual SEGMented.SEGMentedClass SEGMented {
            get {
                return this._SEGMentedField;
            }
        }

        /// <summary>
        /// This command selects the analog channel that is the source of the waveform data
        /// that is transferred with the :WAVeform:DATA? query.
        /// </summary>
        public virtual SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }

        /// <summary>
        /// This query returns whether the acquired data record is in normal, peak detect, or
        /// average mode.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.TYPE.TYPEClass TYPE {
            get {
                return this._TYPEField;
            }
        }

        /// <summary>
        /// This query tells if returned integer binary data is unsigned or not.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.UNSigned.UNSignedClass UNSigned {
            get {
                return this._UNSignedField;
            }
        }

        /// <summary>
        /// This query returns whether all of the available data or just the displayed data is
        /// transferred with the :WAVeform:DATA? query.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.VIEW.VIEWClass VIEW {
            get {
                return this._VIEWField;
            }
        }

        /// <summary>
        /// This query returns the X-increment, the time difference between consecutive data
        /// points for the time mode selected in :WAVeform:POINts:MODE.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XINCrement.XINCrementClass XINCrement {
            get {
                return this._XINCrementField;
            }
        }

        /// <summary>
        /// This query returns the x-origin.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XORigin.XORiginClass XORigin {
            get {
                return this._XORiginField;
            }
        }

        /// <summary>
        /// This query returns the x-reference.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.XREFerence.XREFerenceClass XREFerence {
            get {
                return this._XREFerenceField;
            }
        }

        /// <summary>
        /// This query returns the Y-increment, the voltage difference between data values. This
        /// value is always in the currently selected Y-axis units.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YINCrement.YINCrementClass YINCrement {
            get {
                return this._YINCrementField;
            }
        }

        /// <summary>
        /// This query returns the Y-origin, the first data value in memory. The value is in
        /// the currently selected Y-axis units.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YORigin.YORiginClass YORigin {
            get {
                return this._YORiginField;
            }
        }

        /// <summary>
        /// This query returns the Y-reference, the data value where the Y-origin occurs.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.WAVeform.YREFerence.YREFerenceClass YREFerence {
            get {
                return this._YREFerenceField;
            }
        }
    }
}
