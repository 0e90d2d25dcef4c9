/*
 * Holds no behavior and ignores the source it receives, so it offers no command and no timeout.
 */
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Engine.CApp.DataAccess;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.DIRectory {
    public class DIRectoryClass {
        internal DIRectoryClass(ISource rh) {
        }
    }
}
