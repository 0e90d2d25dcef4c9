/*
 * Event data for a property change, carrying the property name and its old and new values, set
 * once by the constructor.
 */
using System;

namespace Keysight.CommandExpert.DataModel
{
    public class PropertyChangedValuesEventArgs : EventArgs
    {
        public PropertyChangedValuesEventArgs(string propertyName, object oldValue, object newValue)
        {
            PropertyName = propertyName;
            OldValue = oldValue;
            NewValue = newValue;
        }

        public string PropertyName { get; private set; }

        public object OldValue { get; private set; }

        public object NewValue { get; private set; }
    }
}
