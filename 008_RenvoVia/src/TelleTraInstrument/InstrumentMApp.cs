/*
 * Extends IMApp with one void method, CanHandleInstrument, which takes an IdnFields value.
 */
using Keysight.TelleTra.AppLibrary;


namespace Keysight.TelleTra.InstrumentUtils
{

    public interface IInstrumentMApp : IMApp
    {
        void CanHandleInstrument(IdnFields idn);
    }

}
