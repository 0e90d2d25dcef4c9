/*
 * Groups the seven measurement wrappers under the CGRade branch and passes each one the same
 * ISource. The constructor builds all seven eagerly, so each child resolves its own SCPI node
 * while this object is being constructed. The properties then return those same instances on every
 * access rather than creating new ones. Nothing in this class talks to the instrument directly;
 * every call goes through a child object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade
{
    public class CGRadeClass
    {
        /// <summary>
        /// The fields are assigned only in the constructor and exposed through get-only properties,
        /// so every caller shares one instance per child.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CROSsing.CROSsingClass _CROSsingField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.DCDistortion.DCDistortionClass _DCDistortionField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EHEight.EHEightClass _EHEightField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWINdow.EWINdowClass _EWINdowField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.JITTer.JITTerClass _JITTerField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWIDth.EWIDthClass _EWIDthField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.QFACtor.QFACtorClass _QFACtorField;

        /// <summary>
        /// The children do not depend on each other. Each receives rh and looks up its own path, so
        /// a NullReferenceException in one lookup leaves only that child's behavior null.
        /// </summary>
        internal CGRadeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            _CROSsingField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CROSsing.CROSsingClass(rh);
            _DCDistortionField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.DCDistortion.DCDistortionClass(rh);
            _EHEightField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EHEight.EHEightClass(rh);
            _EWINdowField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWINdow.EWINdowClass(rh);
            _JITTerField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.JITTer.JITTerClass(rh);
            _EWIDthField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWIDth.EWIDthClass(rh);
            _QFACtorField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.QFACtor.QFACtorClass(rh);
        }

        /// <summary>
        /// Returns the instance created in the constructor; this class never reassigns the field.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.CROSsing.CROSsingClass CROSsing
        {
            get
            {
                return _CROSsingField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.DCDistortion.DCDistortionClass DCDistortion
        {
            get
            {
                return _DCDistortionField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EHEight.EHEightClass EHEight
        {
            get
            {
                return _EHEightField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWINdow.EWINdowClass EWINdow
        {
            get
            {
                return _EWINdowField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.JITTer.JITTerClass JITTer
        {
            get
            {
                return _JITTerField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWIDth.EWIDthClass EWIDth
        {
            get
            {
                return _EWIDthField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.QFACtor.QFACtorClass QFACtor
        {
            get
            {
                return _QFACtorField;
            }
        }
    }
}
