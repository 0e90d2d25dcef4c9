using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi
{
    /// <summary>
    /// A transport behavior that sends a raw SCPI command or query.
    /// </summary>
    public class ScpiRawBehavior : Behavior, IScpiBehavior
    {
        public ScpiRawBehavior(MethodInfo method, object target, ScpiRawType rawType, IDocumentationProvider docProvider)
            : base(method, target, docProvider)
        {
            RawType = rawType;
        }

        public ScpiRawType RawType { get; private set; }
    }
}
