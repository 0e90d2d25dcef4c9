using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// A dictionary property of a model item.
    /// </summary>
    public class ItemDictionary<TKey, TValue> : Dictionary<TKey, TValue>
    {
        public ItemDictionary(string propertyName, DataModelItem owner)
        {
        }
    }
}
