/*
 * Pairs the Behavior base class with the IScpiNetBehavior interface and adds no logic of its own;
 * each constructor passes its arguments straight to the matching Behavior constructor.
 */
using System.Reflection;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Keysight.CommandExpert.Scpi
{
    public class ScpiNetBehavior : Behavior, IScpiNetBehavior {

        public ScpiNetBehavior(MethodInfo method, object target)
            : base(method, target) {
        }

        public ScpiNetBehavior(MethodInfo method, object target, IDocumentationProvider docProvider)
            : base(method, target, docProvider) {
        }

        /// <summary>
        /// Unlike the other two, this takes a GetObjectType in place of a fixed target object.
        /// </summary>
        public ScpiNetBehavior(MethodInfo prop, GetObjectType getObject, IDocumentationProvider docProvider)
            : base(prop, getObject, docProvider) {
        }
    }
}
