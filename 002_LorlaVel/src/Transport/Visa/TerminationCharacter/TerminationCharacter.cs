/*
 * Reads and writes the Transport "Visa/TerminationCharacter" entity as a single byte. Get and Set
 * share the entity the constructor resolved.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.TerminationCharacter
{
    public class TerminationCharacterClass
    {
        private IEntity _entity;

        internal TerminationCharacterClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/TerminationCharacter")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual byte Get()
        {
            // The stored object must be a boxed byte; a boxed char or int throws
            // InvalidCastException.
            return (byte) _entity.Get();
        }

        public virtual void Set(byte value)
        {
            _entity.Set(value);
        }
    }
}
