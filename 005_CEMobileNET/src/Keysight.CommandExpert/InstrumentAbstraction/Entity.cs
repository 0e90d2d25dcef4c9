/*
 * Exposes a reflected .NET property as an IEntity. The target is fixed or fetched through a
 * delegate on every access. Get returns enum values as their names. Set accepts enum names in any
 * case or numeric values, and converts other mismatched values with Convert.ChangeType.
 */
using System;
using System.Globalization;
using System.Reflection;

namespace Keysight.CommandExpert.InstrumentAbstraction
{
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
            // Evaluated on each Get and Set, so the delegate can supply a different object each
            // time.
            get { return _getObject != null ? _getObject() : _target; }
        }

        public object Get()
        {
            object value = _property.GetValue(Target, null);
            // A null value is returned unchanged. A combination of flag values comes back as "A,
            // B".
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
                // The invariant culture makes "1.5" parse the same in every locale; the string "3"
                // written to an int property becomes 3.
                value = Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            try
            {
                _property.SetValue(Target, value, null);
            }
            catch (TargetInvocationException e)
            {
                // Unwraps the exception so callers see the one the property setter threw.
                throw e.InnerException;
            }
        }
    }
}
