/*
 * Groups three child command nodes under one calibration node. The constructor builds each child
 * once from the same source, and the getters hand back those stored instances. A caller therefore
 * reaches the calibration commands through this object, such as CALibrate.SKEW, and repeated reads
 * of a property return the same child object.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate {
    public class CALibrateClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.OUTPut.OUTPutClass _OUTPutField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.SKEW.SKEWClass _SKEWField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.STATus.STATusClass _STATusField;
        
        /// <summary>
        /// Looks up no behavior of its own and only passes rh on to the three children.
        /// </summary>
        internal CALibrateClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            this._OUTPutField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.OUTPut.OUTPutClass(rh);
            this._SKEWField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.SKEW.SKEWClass(rh);
            this._STATusField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.STATus.STATusClass(rh);
        }
        
        /// <summary>
        /// The backing fields are assigned only in the constructor, so these getters never create
        /// new child objects.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.OUTPut.OUTPutClass OUTPut {
            get {
                return this._OUTPutField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.SKEW.SKEWClass SKEW {
            get {
                return this._SKEWField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.CALibrate.STATus.STATusClass STATus {
            get {
                return this._STATusField;
            }
        }
    }
}
