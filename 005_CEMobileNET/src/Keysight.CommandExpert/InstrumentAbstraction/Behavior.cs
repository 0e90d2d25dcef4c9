/*
 * Exposes a reflected .NET method as an IBehavior with exactly one syntax. The target is either
 * fixed at construction or fetched through a GetObjectType delegate on every call. Invoke pads or
 * trims the arguments to the method's parameter count and unwraps reflection exceptions. It
 * returns the by-ref outputs in parameter order, followed by the return value if there is one.
 */
using System.Collections.Generic;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// A behavior over a .NET method.
    /// </summary>
    public class Behavior : IBehavior
    {
        private readonly MethodInfo _method;
        private readonly object _target;
        /// <summary>
        /// When this delegate is set it takes precedence over _target; only the GetObjectType
        /// constructor sets it.
        /// </summary>
        private readonly GetObjectType _getObject;

        public Behavior(MethodInfo method, object target)
            : this(method, target, null)
        {
        }

        public Behavior(MethodInfo method, object target, IDocumentationProvider docProvider)
        {
            _method = method;
            _target = target;
            Initialize();
        }

        public Behavior(MethodInfo method, GetObjectType getObject, IDocumentationProvider docProvider)
        {
            _method = method;
            _getObject = getObject;
            Initialize();
        }

        public IList<IBehaviorDescription> Syntaxes { get; private set; }

        private void Initialize()
        {
            // The list holds a single syntax, and Invoke ignores its syntax argument.
            Syntaxes = new List<IBehaviorDescription> { new MethodDescription() }.AsReadOnly();
        }

        public object[] Invoke(int syntax, params object[] parameters)
        {
            // The delegate is evaluated on every call, so the target object can change between
            // calls.
            object target = _getObject != null ? _getObject() : _target;
            ParameterInfo[] infos = _method.GetParameters();
            object[] args = new object[infos.Length];
            for (int i = 0; i < infos.Length; i++)
                args[i] = (parameters != null && i < parameters.Length) ? parameters[i] : null;
            object result;
            try
            {
                result = _method.Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the inner exception so callers see the exception type the method itself
                // threw.
                throw e.InnerException;
            }
            List<object> ret = new List<object>();
            // After Invoke, args holds the values written to ref and out parameters. For int F(int
            // a, out string s), the result is [s, returned int].
            for (int i = 0; i < infos.Length; i++)
                if (infos[i].ParameterType.IsByRef)
                    ret.Add(args[i]);
            // A void method without by-ref parameters returns an empty array.
            if (_method.ReturnType != typeof(void))
                ret.Add(result);
            return ret.ToArray();
        }

        private class MethodDescription : IBehaviorDescription
        {
        }
    }
}
