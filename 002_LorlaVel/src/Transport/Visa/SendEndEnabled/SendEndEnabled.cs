/*
 * Reads and writes the Transport "Visa/SendEndEnabled" entity as a bool. Get and Set share the
 * entity the constructor resolved once.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.SendEndEnabled
{
    public class SendEndEnabledClass
    {
        private IEntity _entity;

        internal SendEndEnabledClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/SendEndEnabled")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual bool Get()
        {
            // Unboxing to bool throws NullReferenceException if the entity holds null, and
            // InvalidCastException if it holds a non-bool value.
            return (bool) _entity.Get();
        }

        public virtual void Set(bool value)
        {
            _entity.Set(value);
        }
    }
}
