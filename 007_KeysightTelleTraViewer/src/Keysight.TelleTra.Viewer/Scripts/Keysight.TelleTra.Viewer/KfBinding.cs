/*
 * Connects a property-change source to view update actions. Add registers actions under a property
 * name. Each PropertiesChanged event is moved to the main thread, where the actions for the
 * reported names run in the order their names were first added. The optional view handler runs
 * after them.
 */
using Keysight.TelleTra.Viewer.ViewModels;
using System;
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer
{
    internal class KfBinding
    {
        private EventHandler<PropertiesChangedEventArgs> _viewHandler;

        private int _bindingCount;
        private readonly Dictionary<string, Tuple<int, List<Action>>> _actions = new Dictionary<string, Tuple<int, List<Action>>>();

        private readonly object _lock = new object();

        public KfBinding(INotifyPropertiesChanged source, EventHandler<PropertiesChangedEventArgs> viewHandler)
        {
            _viewHandler = viewHandler;
            source.PropertiesChanged += (s, e) => Platform.Instance.RunOnMainThread(() => PropertiesChanged(s, e));
        }

        /// <summary>
        /// The first Add for a name fixes its position from _bindingCount, and later Adds append to
        /// that name's list.
        /// </summary>
        public void Add(string name, Action a)
        {
            Tuple<int, List<Action>> group;
            lock (_lock)
            {
                if (!_actions.TryGetValue(name, out group))
                {
                    group = Tuple.Create(_bindingCount++, new List<Action>());
                    _actions[name] = group;
                }
                group.Item2.Add(a);
            }
        }

        /// <summary>
        /// After Close, events from the source still arrive but find no actions and no view
        /// handler.
        /// </summary>
        public void Close()
        {
            _actions.Clear();
            _viewHandler = null;
        }

        private void PropertiesChanged(object sender, PropertiesChangedEventArgs e)
        {
            lock (_lock)
            {
                // Sorting by registration index makes action order independent of the order of
                // names in the event. A name repeated within one event would make Add throw.
                var notifyItems = new SortedDictionary<int, List<Action>>();
                foreach (var name in e.PropertyNames)
                {
                    Tuple<int, List<Action>> actionItems;
                    if (_actions.TryGetValue(name, out actionItems))
                    {
                        notifyItems.Add(actionItems.Item1, actionItems.Item2);
                    }

                }

                foreach (var list in notifyItems)
                {
                    foreach (var item in list.Value)
                    {
                        item();
                    }

                }
            }
            if (_viewHandler != null)
                _viewHandler(sender, e);
        }
    }
}
