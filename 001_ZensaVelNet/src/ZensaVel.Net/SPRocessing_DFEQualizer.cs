/*
 * Groups the DFE equalizer's SCPI nodes under one object: the constructor passes the same source
 * to four child wrappers, and read-only properties hand back those instances. Each child looks up
 * its own behavior at a path below SPRocessing:DFEQualizer and sends Command or Query through it.
 * This class resolves no behavior of its own, so it has no Command, Query or timeout members.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer {
    
    
    /// <summary>
    /// Class DFEQualizerClass.
    /// </summary>
    public class DFEQualizerClass {
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.NTAPs.NTAPsClass _NTAPsField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.SOURce.SOURceClass _SOURceField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.STATe.STATeClass _STATeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.TAPClass _TAPField;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="T:DFEQualizerClass" /> class.
        /// </summary>
        /// <param name="rh">The rh.</param>
        internal DFEQualizerClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // Children are built once here and kept for the object's lifetime; each property
            // returns the same instance every time, so a timeout set on a child persists between
            // calls.
            this._NTAPsField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.NTAPs.NTAPsClass(rh);
            this._SOURceField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.SOURce.SOURceClass(rh);
            this._STATeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.STATe.STATeClass(rh);
            // TAP builds its own sub-nodes in its constructor, so this line creates the whole tap
            // subtree as well.
            this._TAPField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.TAPClass(rh);
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.NTAPs.NTAPsClass NTAPs {
            get {
                return this._NTAPsField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.SOURce.SOURceClass SOURce {
            get {
                return this._SOURceField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.STATe.STATeClass STATe {
            get {
                return this._STATeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.DFEQualizer.TAP.TAPClass TAP {
            get {
                return this._TAPField;
            }
        }
    }
}
