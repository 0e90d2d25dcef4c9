/*
 * Groups the setup-violation clock source, data source and time wrappers under one object, without
 * talking to the instrument itself. The class has no behavior, timeout or command members of its
 * own. The constructor hands the same source to each child, and each child resolves its own node.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.CSOurce;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.DSOurce;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SETup.TIME;
    
    public class SETupClass {
        
        private CSOurceClass _CSOurceField;
        
        private DSOurceClass _DSOurceField;
        
        private TIMEClass _TIMEField;
        
        internal SETupClass(ISource rh) {
            // The CSOurce and DSOurce constructors catch NullReferenceException from their own
            // lookups, so a missing node there does not stop this constructor.
            _CSOurceField = new CSOurceClass(rh);
            _DSOurceField = new DSOurceClass(rh);
            _TIMEField = new TIMEClass(rh);
        }
        
        /// <summary>
        /// The subsystem for setup violation triggering.
        /// </summary>
        public virtual CSOurceClass CSOurce {
            // Each of these properties returns the instance built in the constructor, so repeated
            // calls share one object.
            get {
                return _CSOurceField;
            }
        }
        
        /// <summary>
        /// The subsystem for setup violation triggering.
        /// </summary>
        public virtual DSOurceClass DSOurce {
            get {
                return _DSOurceField;
            }
        }
        
        /// <summary>
        /// The subsystem for setup violation triggering.
        /// </summary>
        public virtual TIMEClass TIME {
            get {
                return _TIMEField;
            }
        }
    }
}
