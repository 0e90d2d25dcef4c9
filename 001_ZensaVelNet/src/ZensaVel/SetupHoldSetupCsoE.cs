/*
 * Wraps the SHOLd:CSOurce node as both a command and a branch. It owns a behavior for its own
 * string-valued Command and Query, and it also builds the EDGE and LEVel children from the same
 * rh. The order of construction is to look up this node's behavior, then create the two children,
 * each of which does its own lookup.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce {
    using System;



    public class CSOurceClass {

        /// <summary>
        /// Holds the behavior for this node's own Command and Query. The children hold separate
        /// behaviors.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.EDGE.EDGEClass _EDGEField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.LEVel.LEVelClass _LEVelField;

        /// <summary>
        /// Because the catch covers only the lookup, the children are created even when this node's
        /// lookup fails, so EDGE and LEVel may still work while this node's own members throw.
        /// </summary>
        internal CSOurceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SHOLd:CSOurce")).Resource));
            }
            catch (System.NullReferenceException ) {    
            }
            this._EDGEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.EDGE.EDGEClass(rh);
            this._LEVelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.LEVel.LEVelClass(rh);
        }

        /// <summary>
        /// Reads syntax 0 of this node's behavior only. It does not affect the EDGE or LEVel
        /// timeouts.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QueryTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Returns the child built in the constructor. It is never replaced, so timeouts set on it
        /// persist.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.EDGE.EDGEClass EDGE {
            get {
                return this._EDGEField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.CSOurce.LEVel.LEVelClass LEVel {
            get {
                return this._LEVelField;
            }
        }

        /// <summary>
        /// Sends the source as one string through syntax 0. The value is not validated here.
        /// </summary>
        public virtual void Command(string csource) {
            object[] args = new object[] {
                csource};
            this._behavior.Invoke(0, args);
        }

        public virtual void Query(out string csource) {
            object[] args = new object[] {
                };
            object[] result = this._behavior.Invoke(1, args);
            // A null first element comes back as null. A non-string element throws
            // InvalidCastException.
            csource = ((string)(result[0]));
        }
    }
}
