/*
 * Reads and writes the Transport "Visa/IOProtocol" entity as a string. Get and Set share the
 * entity the constructor resolved.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.IOProtocol
{
    public class IOProtocolClass
    {
        private IEntity _entity;

        internal IOProtocolClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/IOProtocol")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual string Get()
        {
            return (string) _entity.Get();
        }

        public virtual void Set(string value)
        {
            // The value is passed as given, with no check for null or empty.
            _entity.Set(value);
        }
    }
}
