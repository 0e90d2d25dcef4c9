/*
 * Reads the Transport "Visa/OptionString" entity as a string. The entity is resolved once at
 * construction, and no setter is exposed.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.OptionString
{
    public class OptionStringClass
    {
        private IEntity _entity;

        internal OptionStringClass(ISource rh)
        {
            try {
			// If this lookup throws NullReferenceException, _entity stays null and Get throws
			// later.
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/OptionString")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual string Get()
        {
            return (string) _entity.Get();
        }
    }
}
