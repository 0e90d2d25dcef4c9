/*
 * Groups four per-command wrapper objects under one parent so callers can reach them through
 * properties. The constructor builds each child from the same source handle, and the getters
 * return those stored instances. Nothing is sent to an instrument from here; each child resolves
 * its own node and does its own invoking.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital {
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DISPlay;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.LABel;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.SIZE;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.THReshold;
    public class DIGitalClass {
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DISPlay.DISPlayClass _DISPlayField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.LABel.LABelClass _LABelField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.SIZE.SIZEClass _SIZEField;
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.THReshold.THResholdClass _THResholdField;
        /// <summary>
        /// All four children receive the same rh and are built in a fixed order. A child whose node
        /// lookup throws NullReferenceException is still constructed and stored, because that
        /// child's constructor swallows the exception.
        /// </summary>
        internal DIGitalClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            _DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DISPlay.DISPlayClass(rh);
            _LABelField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.LABel.LABelClass(rh);
            _SIZEField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.SIZE.SIZEClass(rh);
            _THResholdField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.THReshold.THResholdClass(rh);
        }
        /// <summary>
        /// Each getter returns the instance made in the constructor, so repeated reads share one
        /// object and any timeout set on it.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.DISPlay.DISPlayClass DISPlay {
            get {
                return _DISPlayField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.LABel.LABelClass LABel {
            get {
                return _LABelField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.SIZE.SIZEClass SIZE {
            get {
                return _SIZEField;
            }
        }
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DIGital.THReshold.THResholdClass THReshold {
            get {
                return _THResholdField;
            }
        }
    }
}
