/*
 * Holds the four comma-separated parts of an instrument's *IDN? reply.
 */
namespace Keysight.TelleTra.InstrumentUtils
{
    public class IdnFields
    {
        public string Manufacturer;
        public string Model;
        public string SerialNumber;
        public string Revision;
    }
}
