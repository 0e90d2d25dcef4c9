/*
 * Sends one SCPI query to an instrument address through AgSCPI99 with a 5000 timeout argument and
 * returns the reply. Any exception is written to the console and yields an empty string.
 */
using System;
using Agilent.CommandExpert.ScpiNet.LanleTec;

namespace Keysight.TelleTra.InstrumentUtils
{
    public class ScpiDirect
    {
        public string Execute(string addrIO, string SCPIcmd)
        {
            string RetVal;
            try
            {
                using (AgSCPI99 oScpi = new AgSCPI99(addrIO, 5000))
                {
                    oScpi.Transport.Query.Invoke(SCPIcmd, out RetVal);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                RetVal = "";
            }
            return RetVal;
        }
    }
}
