/*
 * Reads the Transport "Visa/LastStatus" entity as an int, through the entity the constructor
 * resolved once.
 */
using System;

using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa.LastStatus
{
    public class LastStatusClass
    {
        private IEntity _entity;

        internal LastStatusClass(ISource rh)
        {
            try {
			_entity = (IEntity)(rh.GetNode("Transport", new HierarchyPath( "Visa/LastStatus")).Resource);
		} catch (NullReferenceException) {}
        }

        public virtual int Get()
        {
            // No value is cached here, so each call reads the entity again.
            return (int) _entity.Get();
        }
    }
}
