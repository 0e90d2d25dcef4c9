/*
 * Identifies the instrument at the IP address named in the init argument map and picks a mApp for
 * it. GetMAppForIP queries *IDN? through ScpiDirect, splits the reply into IdnFields, and records
 * the identity and address that Title reads. It then walks every InstrumentMAppAttribute on the
 * loaded assemblies. It returns the first named type that can be created and offered those fields
 * without an exception.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using System;
using System.Reflection;

namespace Keysight.TelleTra.InstrumentUtils
{
    public class MAppFinder : IIPToMApp
    {
        /// <summary>
        /// GetMAppForIP throws this with isKeysight set to true when no loaded assembly declares
        /// any InstrumentMAppAttribute.
        /// </summary>
        public class UnknownInstrumentException : Exception
        {
            public IdnFields InstrumentIdn { get; private set; }
            public bool IsKeysight { get; private set; }

            public UnknownInstrumentException(IdnFields idn, bool isKeysight)
            {
                this.InstrumentIdn = idn;
                this.IsKeysight = isKeysight;
            }
        }
        public class InvalidVersionException : Exception
        {
            public IdnFields InstrumentIdn { get; private set; }
            public string MinimumSupportedRev { get; private set; }

            public InvalidVersionException(IdnFields idn, string minRev)
            {
                this.InstrumentIdn = idn;
                this.MinimumSupportedRev = minRev;
            }
        }
        public IdnFields InstrumentIdn { get; private set; }
        public string IpAddress { get; private set; }

        // the Viewer title is based on the instrument model
        public string Title
        {
            // The model replaces the fixed prefix. Model M at address A gives "M A", while before
            // any identity is stored it gives "Keysight A".
            get
            {
                string name = "Keysight ";

                if (InstrumentIdn != null)
                {
                    name = InstrumentIdn.Model + " ";
                }

                name += IpAddress;
                return name;
            }
        }

        private Logger log = LogManager.GetLogger("MAppFinder");

        public MAppFinder() { }

        public IMApp GetMAppForIP(ArgMap initArgMap)
        {
            string idnResult = null;
            // The address comes from the "IMAppInit_ip" entry. A null or empty value stops the
            // call before any instrument traffic.
            string ip = initArgMap.GetString("IMAppInit_ip");
            if (String.IsNullOrEmpty(ip))
            {
                throw new Exception("Missing IP address");
            }

            ScpiDirect scpi = new ScpiDirect();
            IdnFields idnStruct = null;

            // There are at most two attempts. A failed query or malformed reply on the first pass
            // is logged and retried, and on the second it is rethrown, so after the loop idnStruct
            // is always set.
            for (int pass = 0; pass < 2; ++pass)
            {
                string[] idnComponents = null;
                try
                {
                    idnResult = scpi.Execute(ip, "*IDN?");
                    if (idnResult == null)
                    {
                        throw new Exception("Can't connect to instrument at IP " + ip);
                    }
                    while (idnResult.EndsWith("\0", StringComparison.Ordinal))
                    {
                        idnResult = idnResult.Substring(0, idnResult.Length - 1);
                    }
                    idnComponents = idnResult.Split(',');
                    // The reply must split into exactly four parts, in manufacturer, model, serial
                    // and revision order. An empty reply splits into one part and fails here.
                    if (idnComponents.Length != 4)
                    {
                        throw new Exception("Invalid instrument identification string: " + idnResult);
                    }
                }
                catch (Exception e)
                {
                    log.Trace("Exception getting IDN?", e);
                    if (pass != 1)
                    {
                        continue;
                    }
                    else
                    {
                        throw;
                    }
                }
                idnStruct = new IdnFields();
                idnStruct.Manufacturer = idnComponents[0];
                idnStruct.Model = idnComponents[1];
                log.Info("Instrument ID=" + idnResult);
                idnStruct.SerialNumber = idnComponents[2];
                idnStruct.Revision = idnComponents[3];

                InstrumentIdn = idnStruct;
                IpAddress = ip;
                break;
            }

            Exception lastEx = null;

            foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                foreach (var attr in assembly.GetCustomAttributes<InstrumentMAppAttribute>())
                {
                    string mAppClass = "";
                    try
                    {
                        Type mAppType = attr.MAppType;
                        mAppClass = mAppType.FullName;
                        // If a type cannot be created or does not implement IInstrumentMApp, it
                        // throws here. The exception is logged and kept, and the search moves on
                        // to the next attribute.
                        IInstrumentMApp mApp = (IInstrumentMApp)Activator.CreateInstance(mAppType);
                        // Only an exception from this call moves on to the next candidate;
                        // otherwise this instance is returned.
                        mApp.CanHandleInstrument(idnStruct);
                        return mApp;
                    }
                    catch (Exception e)
                    {
                        lastEx = e;
                        log.Error("Can't instantiate mApp " + mAppClass, e);
                    }
                }
            }

            // If any candidate was tried, its last failure is rethrown. If none was declared, an
            // UnknownInstrumentException carrying the identity is thrown instead.
            if (null == lastEx)
            {
                lastEx = new UnknownInstrumentException(idnStruct, true);
            }
            throw lastEx;
        }

        public void MAppClose() { }
    }
}
