/*
 * Event data for a change to a collection property, fixing the property name, the add or remove
 * action and the affected item once in the constructor.
 */
using System;
using System.ComponentModel;

namespace Keysight.CommandExpert.DataModel
{
    public class CollectionChangedValuesEventArgs : EventArgs
    {
        public CollectionChangedValuesEventArgs(string propertyName, CollectionChangeAction action, object item)
        {
            PropertyName = propertyName;
            Action = action;
            Item = item;
        }

        public string PropertyName { get; private set; }

        public CollectionChangeAction Action { get; private set; }

        public object Item { get; private set; }
    }
}
