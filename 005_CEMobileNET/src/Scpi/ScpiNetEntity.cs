/*
 * Internal type that pairs the Entity base class with IScpiNetEntity; both constructors only
 * forward their arguments to Entity.
 */
using System.Reflection;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    internal class ScpiNetEntity : Entity, IScpiNetEntity {

        public ScpiNetEntity(PropertyInfo prop, object target)
            : base(prop, target) {
        }

        /// <summary>
        /// Takes a GetObjectType in place of a fixed target object.
        /// </summary>
        public ScpiNetEntity(PropertyInfo prop, GetObjectType getObject, IDocumentationProvider docProvider)
            : base(prop, getObject, docProvider) {
        }
    }
}
