using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace Keysight.TelleTra.InstrumentUtils
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class InstrumentMAppAttribute : Attribute
    {
        public InstrumentMAppAttribute(Type mAppType)
        {
            MAppType = mAppType;
        }

        /// <summary>
        /// An implementation of IInstrumentMApp, typically a mApp C# class that gets activated.
        /// </summary>
        public Type MAppType { get; private set; }
    }

    public class InstrumentHelpers
    {
        /// <summary>
        /// Any failure, including a name that does not resolve, yields false rather than an
        /// exception.
        /// </summary>
        public static bool IsHostNameLocal(string hostName)
        {
            try
            {
                /* A host name / IP address is local if it matches the name or address of this device, OR it is the 
                 * loopback address (127.0.0.1 or equivalent) */
                List<IPAddress> localIP = Dns.GetHostEntry(Dns.GetHostName()).AddressList.Select(ip => ip).ToList();
                localIP.Add(IPAddress.Loopback);
                localIP.Add(IPAddress.IPv6Loopback);

                IPAddress ipParse;
                if (IPAddress.TryParse(hostName, out ipParse))
                {
                    return localIP.Contains(ipParse);
                }

                // A name is local if any address it resolves to equals one of the local addresses.
                return Dns.GetHostEntry(hostName).AddressList.Join(localIP, ip1 => ip1, ip2 => ip2, (ip1, ip2) => ip1).Any();
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
