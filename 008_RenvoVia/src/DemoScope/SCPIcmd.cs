/*
 * Sends one SCPI query to an instrument and returns the reply text. It builds a short-lived
 * AgSCPI99 driver from either an address string or a ScopeIoInterface whose send and query methods
 * become the transport, and it disposes the driver after each call.
 */
using System;
using Agilent.CommandExpert.ScpiNet.LanleTec;

namespace Keysight.TelleTra.App.DemoScope
{
    public class SCPIcmd : SCPIcmdInterface
    {
        public string Execute(Object addrIO, string SCPIcmd)
        {
            string response = "";

            AgSCPI99 scpiDriver = null;
            try
            {
                if (addrIO is String)
                {
                    scpiDriver = new AgSCPI99((String)addrIO, 5000);
                }

                else
                {
                    // Any argument that is not a string is cast here, so a wrong type or null
                    // fails, and like every other error in the try it yields an empty reply.
                    ScopeIoInterface obj = (ScopeIoInterface)addrIO;
                    scpiDriver = new Agilent.CommandExpert.ScpiNet.LanleTec.AgSCPI99(
                        new Agilent.CommandExpert.ScpiNet.LanleTec.AgSCPI99.CommandType(obj.SendMessage),
                        new Agilent.CommandExpert.ScpiNet.LanleTec.AgSCPI99.QueryType(obj.SendAndReceiveMessage));
                }

                scpiDriver.Transport.Query.Invoke(SCPIcmd, out response);

            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
                response = "";
            }
            finally
            {
                if (scpiDriver != null)
                {
                    ((IDisposable)scpiDriver).Dispose();
                }
            }
            return response;
        }
    }
}
