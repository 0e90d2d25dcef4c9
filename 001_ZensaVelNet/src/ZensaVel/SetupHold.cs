/*
 * Forms one branch node in a tree of wrappers that mirrors SCPI command paths. The constructor
 * builds six child wrappers from the same ISource, and the getters return those fixed instances.
 * Callers reach leaf commands by chaining getters, for example SHOLd.CSOurce.EDGE.Command(...).
 * The class has no IBehavior field and no Command, Query or timeout members of its own, so every
 * exchange with the instrument passes through a child object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd {
    public class SHOLdClass{
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.CSOurceClass _CSOurceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.DSOurceClass _DSOurceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HoldTIMe.HoldTIMeClass _HoldTIMeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HTIMe.HTIMeClass _HTIMeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.SetupTIMe.SetupTIMeClass _SetupTIMeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.STIMe.STIMeClass _STIMeField;
        
        /// <summary>
        /// Every child is built eagerly and receives the same rh. Each child runs its own GetNode
        /// lookup, so a path that resolves to null leaves only that child's behavior unset and does
        /// not stop this constructor. Any other exception thrown inside a child constructor
        /// propagates out of here.
        /// </summary>
        internal SHOLdClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._CSOurceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.CSOurceClass(rh);
            this._DSOurceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.DSOurceClass(rh);
            this._HoldTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HoldTIMe.HoldTIMeClass(rh);
            this._HTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HTIMe.HTIMeClass(rh);
            this._SetupTIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.SetupTIMe.SetupTIMeClass(rh);
            this._STIMeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.STIMe.STIMeClass(rh);
        }

        /// <summary>
        /// The backing fields are assigned only in the constructor, so repeated calls return the
        /// same object, and a timeout set on it is still in place for later calls made through this
        /// parent.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.CSOurceClass CSOurce {
            get {
                return this._CSOurceField;
            }
        }


        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.DSOurceClass DSOurce {
            get {
                return this._DSOurceField;
            }
        }


        /// <summary>
        /// HoldTIMe and HTIMe are two distinct wrappers built from different path strings
        /// (...:SHOLd:HoldTIMe and ...:SHOLd:HTIMe), each with its own behavior lookup.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HoldTIMe.HoldTIMeClass HoldTIMe {
            get {
                return this._HoldTIMeField;
            }
        }


        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.HTIMe.HTIMeClass HTIMe {
            get {
                return this._HTIMeField;
            }
        }


        /// <summary>
        /// SetupTIMe and STIMe likewise come from two separate constructor calls with the same rh,
        /// so they are independent objects.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.SetupTIMe.SetupTIMeClass SetupTIMe {
            get {
                return this._SetupTIMeField;
            }
        }


        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.STIMe.STIMeClass STIMe {
            get {
                return this._STIMeField;
            }
        }

    }
    
}
