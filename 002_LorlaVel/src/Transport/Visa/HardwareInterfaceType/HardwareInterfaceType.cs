/*
 * Reads the Transport "Visa/HardwareInterfaceType" entity as a short. The constructor resolves the
 * entity once, and Get reuses it.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.HardwareInterfaceType
{
    public class HardwareInterfaceTypeClass
    {
        private IEntity _entity;

        internal HardwareInterfaceTypeClass(ISource rh)
        {
            try {
			// Only NullReferenceException is caught; an InvalidCastException from a resource that
			// is not an IEntity reaches the caller.
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/HardwareInterfaceType")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual short Get()
        {
            return (short) _entity.Get();
        }
    }
}
