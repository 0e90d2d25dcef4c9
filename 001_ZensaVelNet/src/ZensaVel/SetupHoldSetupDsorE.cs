/*
 * Wraps the SHOLd:DSOurce node, which is both a settable string value and the parent of the
 * HTHReshold and LTHReshold wrappers. The constructor looks up this node's behavior, then builds
 * both threshold children from the same rh. Command and Query exchange one string through syntaxes
 * 0 and 1, and the timeout properties act on those same entries.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce {
    using System;



    public class DSOurceClass {

        /// <summary>
        /// Belongs to this node alone. The threshold children keep their own behaviors, found under
        /// their own paths.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.HTHReshold.HTHResholdClass _HTHResholdField;

        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.LTHReshold.LTHResholdClass _LTHResholdField;

        internal DSOurceClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Only a NullReferenceException from a null rh or node is caught, which leaves
                // _behavior null. The child construction below still runs.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:ADVanced:VIOLation:SETup:SHOLd:DSOurce")).Resource));
            }
            catch (System.NullReferenceException ) {    
            }
            // If rh is null, both children also swallow their lookup failure, so the whole subtree
            // is created with null behaviors and fails only when used.
            this._HTHResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.HTHReshold.HTHResholdClass(rh);
            this._LTHResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.LTHReshold.LTHResholdClass(rh);
        }

        public virtual int CommandTimeout {
            get {
                return
                    ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Throws if the behavior exposes fewer than two syntaxes, since index 1 is read directly.
        /// </summary>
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
        /// The threshold wrappers are exposed as fixed instances created once in the constructor.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.HTHReshold.HTHResholdClass HTHReshold {
            get {
                return this._HTHResholdField;
            }
        }

        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.TRIGger.ADVanced.VIOLation.SETup.SHOLd.DSOurce.LTHReshold.LTHResholdClass LTHReshold {
            get {
                return this._LTHResholdField;
            }
        }

        /// <summary>
        /// The source string is the single argument. Nothing is checked before the call.
        /// </summary>
        public virtual void Command(string dsource) {
            object[] args = new object[] {
                dsource};
            this._behavior.Invoke(0, args);
        }

        public virtual void Query(out string dsource) {
            object[] args = new object[] {
                };
            object[] result = this._behavior.Invoke(1, args);
            // result[0] is cast to string, so a null passes through and any other type throws
            // InvalidCastException.
            dsource = ((string)(result[0]));
        }
    }
}
