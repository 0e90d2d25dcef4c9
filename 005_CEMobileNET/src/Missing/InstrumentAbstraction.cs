using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
    /// <summary>
    /// Options for loading a resource hierarchy (ISource).
    /// </summary>
    [Flags]
    public enum RHFlags
    {
        None = 0,
        Runtime = 1,
        Simulate = 2,
        Singleton = 4,
        CorrectErrors = 8,
        PerformInitialization = 16
    }

    /// <summary>
    /// A node of a resource hierarchy: a behavior or an entity.
    /// </summary>
    public interface IResource
    {
    }

    /// <summary>
    /// A resource that can be invoked with one of its syntaxes.
    /// </summary>
    public interface IBehavior : IResource
    {
        IList<IBehaviorDescription> Syntaxes { get; }

        object[] Invoke(int syntax, params object[] parameters);

        object[] Invoke(uint syntax, params object[] parameters)
        {
            return Invoke((int)syntax, parameters);
        }
    }

    /// <summary>
    /// A resource holding a value.
    /// </summary>
    public interface IEntity : IResource
    {
        object Get();

        void Set(object value);
    }

    /// <summary>
    /// One syntax (overload) of a behavior.
    /// </summary>
    public interface IBehaviorDescription
    {
    }

    public interface IParameterDescription
    {
        bool Optional { get; }
    }

    /// <summary>
    /// A node returned by ISource.GetNode. Resource is dynamic so that it can be assigned
    /// to IBehavior, IEntity or IResource as the generated drivers do.
    /// </summary>
    public interface IPropertyValue
    {
        dynamic Resource { get; }
    }

    /// <summary>
    /// A loaded instrument description: named hierarchies of resources over a connection.
    /// </summary>
    public interface ISource : IDisposable
    {
        void Connect();

        void Disconnect();

        void Reconnect();

        IPropertyValue GetNode(string hierarchy, HierarchyPath path);
    }

    public interface IDocumentationProvider
    {
        string GetSummary(MemberInfo info);

        string GetSummary(Type type);

        string GetSummary(MethodInfo info);

        string GetSummary(MethodInfo info, ParameterInfo p);

        string GetReturnSummary(MethodInfo info);
    }

    public delegate object GetObjectType();

    /// <summary>
    /// A path in a hierarchy, e.g. "CHANnel:SCALe" or "Visa/IOProtocol".
    /// </summary>
    public class HierarchyPath
    {
        private static readonly char[] _separators = new char[] { ':', '/' };

        public HierarchyPath(string path)
            : this(path, null)
        {
        }

        public HierarchyPath(string path, string qualifier)
        {
            Path = path ?? string.Empty;
        }

        public string Path { get; private set; }

        public string Key
        {
            get { return string.Join(":", Path.Split(_separators, StringSplitOptions.RemoveEmptyEntries)).ToUpperInvariant(); }
        }

        public override string ToString()
        {
            return Path;
        }
    }

    /// <summary>
    /// A named hierarchy of resources, looked up by path (case insensitive).
    /// </summary>
    public class HierarchyTree
    {
        private readonly Dictionary<string, HierarchyNode> _nodes = new Dictionary<string, HierarchyNode>();

        public HierarchyTree(string name)
        {
        }

        public void Add(HierarchyPath path, IResource resource)
        {
            _nodes[path.Key] = new HierarchyNode(resource);
        }

        public IPropertyValue Find(HierarchyPath path)
        {
            HierarchyNode node;
            return _nodes.TryGetValue(path.Key, out node) ? node : null;
        }

        private class HierarchyNode : IPropertyValue
        {
            public HierarchyNode(IResource resource)
            {
                Resource = resource;
            }

            public dynamic Resource { get; private set; }
        }
    }

    public class HelpLink
    {
        public HelpLink(string name, string path, string endAnchor)
        {
            Name = name;
            Path = path;
            EndAnchor = endAnchor;
        }

        public string Name { get; private set; }

        public string Path { get; private set; }

        public string EndAnchor { get; private set; }
    }

    /// <summary>
    /// A behavior over a .NET method.
    /// </summary>
    public class Behavior : IBehavior
    {
        private readonly MethodInfo _method;
        private readonly object _target;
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
            Syntaxes = new List<IBehaviorDescription> { new MethodDescription() }.AsReadOnly();
        }

        public object[] Invoke(int syntax, params object[] parameters)
        {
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
                throw e.InnerException;
            }
            List<object> ret = new List<object>();
            for (int i = 0; i < infos.Length; i++)
                if (infos[i].ParameterType.IsByRef)
                    ret.Add(args[i]);
            if (_method.ReturnType != typeof(void))
                ret.Add(result);
            return ret.ToArray();
        }

        private class MethodDescription : IBehaviorDescription
        {
        }
    }

    /// <summary>
    /// An entity over a .NET property. Enum-typed properties are read and written as strings.
    /// </summary>
    public class Entity : IEntity
    {
        private readonly PropertyInfo _property;
        private readonly object _target;
        private readonly GetObjectType _getObject;

        public Entity(PropertyInfo prop, object target)
        {
            _property = prop;
            _target = target;
        }

        public Entity(PropertyInfo prop, GetObjectType getObject, IDocumentationProvider docProvider)
        {
            _property = prop;
            _getObject = getObject;
        }

        public string Synopsis { get; set; }

        private object Target
        {
            get { return _getObject != null ? _getObject() : _target; }
        }

        public object Get()
        {
            object value = _property.GetValue(Target, null);
            if (value != null && _property.PropertyType.IsEnum)
                return value.ToString();
            return value;
        }

        public void Set(object value)
        {
            Type type = _property.PropertyType;
            if (type.IsEnum)
            {
                if (value is string)
                    value = Enum.Parse(type, (string)value, true);
                else
                    value = Enum.ToObject(type, value);
            }
            else if (value != null && !type.IsInstanceOfType(value))
            {
                value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            try
            {
                _property.SetValue(Target, value, null);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }
    }

    public class MessageEventArgs : EventArgs
    {
        public MessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; private set; }
    }

    public class CommandExpertException : Exception
    {
        public CommandExpertException(string message)
            : base(message)
        {
        }

        public CommandExpertException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class SourceLoadException : CommandExpertException
    {
        public SourceLoadException(string message)
            : base(message)
        {
        }

        public SourceLoadException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class CommunicationException : CommandExpertException
    {
        public CommunicationException(string message)
            : base(message)
        {
        }

        public CommunicationException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class CommunicationTimeoutException : CommunicationException
    {
        public CommunicationTimeoutException(int timeout, string message)
            : base(message)
        {
            Timeout = timeout;
        }

        public int Timeout { get; private set; }
    }

    /// <summary>
    /// Loads an installed instrument configuration by name and guid. No configurations are
    /// installed with this runtime: every driver embeds its IDF and SDL.
    /// </summary>
    public static class ConfigurationManager
    {
        public static ISource LoadConfiguration(string name, string sourceType, string guid, string location, RHFlags flags)
        {
            throw new SourceLoadException(string.Format(CultureInfo.InvariantCulture,
                "No installed {0} configuration '{1}' ({2}) for '{3}'", sourceType, name, guid, location));
        }
    }
}
