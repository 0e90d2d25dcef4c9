/*
 * Holds the behavior that the source resolves for the SCPI path FUNCtion:AVERage, fetched once at
 * construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.AVERage {
    
    public class AVERageClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal AVERageClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // If GetNode returns null, reading Resource throws and the catch below leaves the
                // field at its default null.
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("FUNCtion:AVERage")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
    }
}
