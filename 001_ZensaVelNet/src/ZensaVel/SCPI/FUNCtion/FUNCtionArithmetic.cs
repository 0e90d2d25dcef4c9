// FUNCtion operator nodes that FUNCtionClass constructs; no caller uses their members yet.
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SUBTract {
    
    public class SUBTractClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal SUBTractClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:SUBTract")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MULTiply {
    
    public class MULTiplyClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal MULTiplyClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:MULTiply")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIVide {
    
    public class DIVideClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DIVideClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:DIVide")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERSus {
    
    public class VERSusClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal VERSusClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:VERSus")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.COMMonmode {
    
    public class COMMonmodeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal COMMonmodeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:COMMonmode")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ABSolute {
    
    public class ABSoluteClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal ABSoluteClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:ABSolute")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.AVERage {
    
    public class AVERageClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal AVERageClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:AVERage")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTMagnitude {
    
    public class FFTMagnitudeClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal FFTMagnitudeClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:FFTMagnitude")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
