/*
 * Reads the Transport "Visa/ComponentVersion" entity as an int. The entity is resolved once in the
 * constructor and is only read here.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.ComponentVersion
{
    public class ComponentVersionClass
    {
        private IEntity _entity;

        internal ComponentVersionClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/ComponentVersion")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual int Get()
        {
            // Unboxing needs a boxed int exactly; a boxed short or long throws
            // InvalidCastException.
            return (int) _entity.Get();
        }
    }
}
