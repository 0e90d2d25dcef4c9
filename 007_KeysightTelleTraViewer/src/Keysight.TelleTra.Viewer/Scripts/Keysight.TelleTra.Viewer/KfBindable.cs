/*
 * Base class for view-model objects that receive attribute maps and report changed properties in
 * batches. Subclasses register per-type setters with BindAttribute. SetAttributes applies the
 * merged setters of the runtime type and its base types, runs the two hooks, then either fires
 * events or hands the object to GuiResources. Property setters call SetProperty, which records
 * changed names in a shared set. FireEvents drains that set, raising PropertyChanged once per name
 * and PropertiesChanged once with all the names.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;

namespace Keysight.TelleTra.Viewer
{
    public class KfBindable : INotifyPropertyChanged, INotifyPropertiesChanged
    {
        private readonly object _attributesLock = new object();
        private readonly object _setAttributesLock = new object();
        private readonly HashSet<string> _propertyNames = new HashSet<string>();
        private readonly HashSet<string> _initialized = new HashSet<string>();
        /// <summary>
        /// Static registry of attribute setters, keyed by the exact type that registered them. Each
        /// entry holds the attribute name, a setter cast to the base type, and the raw-value flag.
        /// </summary>
        private static readonly Dictionary<Type, List<Tuple<string, AttributeType<KfBindable>, bool>>> _typeBindings = new Dictionary<Type, List<Tuple<string, AttributeType<KfBindable>, bool>>>();
        /// <summary>
        /// Cache holding the registrations of a type plus all its base types, built on first use by
        /// GetMergedBindings.
        /// </summary>
        private static readonly Dictionary<Type, List<Tuple<string, AttributeType<KfBindable>, bool>>> _mergedBindings = new Dictionary<Type, List<Tuple<string, AttributeType<KfBindable>, bool>>>();
        private static readonly object _attributeBindingLock = new object();

        public event PropertyChangedEventHandler PropertyChanged;
        public event EventHandler<PropertiesChangedEventArgs> PropertiesChanged;
        /// <summary>
        /// Compared against each binding's flag: a binding whose flag equals this value reads
        /// attributes.Get, and the others read attributes.GetValue.
        /// </summary>
        public static bool UseRawValue = true;
        public KfBindable()
        {
            Log = LogManager.GetLogger(GetType().Name);
        }

        protected internal GuiResources GuiResources { get; set; }

        public void SetAttributes(ArgMap attributes)
        {
            SetAttributes(attributes, true);
        }

        /// <summary>
        /// Setters run base-class first. Each is wrapped so that a throwing setter is logged and
        /// the rest still run, and attributes with a null item are skipped. When fireEvents is
        /// false, the recorded changes stay pending until GuiResources, if set, fires them, or
        /// until a later TriggerEvents or FireEvents.
        /// </summary>
        public virtual void SetAttributes(ArgMap attributes, bool fireEvents)
        {
            lock (_setAttributesLock)
            {
                foreach (var binding in GetMergedBindings(GetType()))
                {
                    var item = binding.Item3 == UseRawValue ? attributes.Get(binding.Item1) : attributes.GetValue(binding.Item1);
                    if (item != null)
                    {
                        try
                        {
                            binding.Item2(this, item);
                        }
                        catch (Exception e)
                        {
                            Log.Error("Model set attribute failed for " + binding.Item1, e);
                        }
                    }

                }

                try
                {
                    OnSetAttributes(attributes);
                }
                catch (Exception e)
                {
                    Log.Error("Model OnSetAttributes failed.", e);
                }

                try
                {
                    OnSetAttributesCompleted();
                }
                catch (Exception e)
                {
                    Log.Error("Model OnSetAttributesCompleted failed.", e);
                }
                if (fireEvents)
                {
                    TriggerEvents();
                }
                else
                {
                    if (GuiResources != null)
                    {
                        GuiResources.SetNeedsFireEvents(this);
                    }
                }
            }
        }


        protected virtual void OnSetAttributes(ArgMap attributes)
        {
        }

        protected virtual void OnSetAttributesCompleted()
        {
        }


        /// <summary>
        /// The first call for a name always stores and records it, even when the value equals the
        /// field's current default, so initial values are reported once. Later calls return early
        /// on equal values. onChanged runs before the name is queued.
        /// </summary>
        protected void SetProperty<T>(ref T backingStore, T value, string propertyName, Action onChanged = null)
        {
            if (_initialized.Contains(propertyName))
            {
                if (EqualityComparer<T>.Default.Equals(backingStore, value))
                    return;
            }
            else
                _initialized.Add(propertyName);

            backingStore = value;

            if (onChanged != null)
                onChanged();

            lock (_attributesLock)
                _propertyNames.Add(propertyName);
        }

        /// <summary>
        /// Queues a change notification for a name without touching any field. This also counts as
        /// the name's first set, so a later SetProperty with an equal value is skipped.
        /// </summary>
        protected void SetPropertyChanged(string propertyName)
        {
            if (!_initialized.Contains(propertyName))
                _initialized.Add(propertyName);
            lock (_attributesLock)
                _propertyNames.Add(propertyName);
        }

        protected int PropertyChangeCount
        {
            get
            {
                lock (_attributesLock)
                    return _propertyNames.Count;
            }
        }

        /// <summary>
        /// A null name asks whether any change is pending at all.
        /// </summary>
        protected bool IsPropertyChanged(string propertyName)
        {
            lock (_attributesLock)
            {
                if (propertyName == null)
                {
                    return _propertyNames.Count != 0;
                }
                return _propertyNames.Contains(propertyName);
            }
        }


        /// <summary>
        /// When GuiResources is present, the notification is queued there instead of raised on the
        /// calling thread. Otherwise events fire synchronously.
        /// </summary>
        public void TriggerEvents()
        {
            if (GuiResources != null)
            {
                GuiResources.QueueEvents(this);
            }
            else
            {
                FireEvents();
            }
        }

        internal void FireEvents()
        {

            // The names are copied and the set cleared inside the lock, so changes recorded while
            // handlers run go into the next batch. Handlers are invoked outside the lock. An empty
            // set raises nothing.
            string[] names;
            lock (_attributesLock)
            {
                if (_propertyNames.Count == 0)
                    return;
                names = new string[_propertyNames.Count];
                _propertyNames.CopyTo(names);
                _propertyNames.Clear();
            }

            var qq = PropertyChanged;
            var rr = PropertiesChanged;
            if (qq != null)
            {
                foreach (var name in names)
                {
                    qq(this, new PropertyChangedEventArgs(name));
                }
            }
            if (rr != null)
                rr(this, new PropertiesChangedEventArgs(names));
        }

        /// <summary>
        /// Adds a setter for the attribute name to type T's list, and the lambda casts the
        /// KfBindable back to T. A registration made after GetMergedBindings has cached a derived
        /// type does not reach that cache, so register bindings before the first SetAttributes on
        /// any derived type. Registering the same name twice adds two setters, and both run.
        /// </summary>
        protected static void BindAttribute<T>(string name, AttributeType<T> action, bool useRawValue) where T : KfBindable
        {
            lock (_attributeBindingLock)
            {
                List<Tuple<string, AttributeType<KfBindable>, bool>> attributes;
                if (!_typeBindings.TryGetValue(typeof(T), out attributes))
                {
                    attributes = new List<Tuple<string, AttributeType<KfBindable>, bool>>();
                    _typeBindings[typeof(T)] = attributes;
                }

                attributes.Add(Tuple.Create<string, AttributeType<KfBindable>, bool>(name, ((obj, val) => action((T)obj, val)), useRawValue));
            }
        }


        /// <summary>
        /// Without the flag the binding uses false, so under the default UseRawValue of true it
        /// reads attributes.GetValue.
        /// </summary>
        protected static void BindAttribute<T>(string name, AttributeType<T> action) where T : KfBindable
        {
            BindAttribute(name, action, false);
        }

        /// <summary>
        /// Walks from the type up to object, reverses the chain and appends each type's
        /// registrations, so base-class setters run before derived ones. Example: for C : B :
        /// KfBindable the list holds KfBindable's entries, then B's, then C's. The empty list is
        /// cached before it is filled, and both steps happen under the lock.
        /// </summary>
        protected static List<Tuple<string, AttributeType<KfBindable>, bool>> GetMergedBindings(Type type)
        {
            lock (_attributeBindingLock)
            {
                List<Tuple<string, AttributeType<KfBindable>, bool>> merged;
                if (_mergedBindings.TryGetValue(type, out merged))
                {
                    return merged;
                }

                merged = new List<Tuple<string, AttributeType<KfBindable>, bool>>();
                _mergedBindings[type] = merged;
                var types = new List<Type>();
                var t = type;
                do
                {
                    types.Add(t);
                    t = t.BaseType;
                } while (t != null);

                types.Reverse();

                foreach (var tt in types)
                {
                    List<Tuple<string, AttributeType<KfBindable>, bool>> attrs;
                    if (_typeBindings.TryGetValue(tt, out attrs))
                    {
                        merged.AddRange(attrs);
                    }
                }
                return merged;
            }
        }

        protected Logger Log { get; private set; }
   }
}
