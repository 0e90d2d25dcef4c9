/*
 * Reads the Transport "Visa/HardwareInterfaceNumber" entity as a short, using the entity resolved
 * once from the source in the constructor.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.HardwareInterfaceNumber
{
    public class HardwareInterfaceNumberClass
    {
        private IEntity _entity;

        internal HardwareInterfaceNumberClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/HardwareInterfaceNumber")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual short Get()
        {
            // Unboxing to short requires the stored object to be a boxed short; a boxed int, even
            // 1, throws InvalidCastException.
            return (short) _entity.Get();
        }
    }
}
