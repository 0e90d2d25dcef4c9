/*
 * Keeps a model item's child collection and the children's parent links in step. Each insert
 * validates the item, points a DataModelItem child at the owner and notifies the owner. Each
 * remove clears that link and notifies the owner. Replacing and clearing go through the same
 * remove and insert steps, so no item skips these steps.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// A collection property of a model item: items added become children of the owner.
    /// </summary>
    public class ItemCollection<T> : Collection<T>
    {
        private readonly string _propertyName;
        private readonly DataModelItem _owner;

        public ItemCollection(string propertyName, DataModelItem owner)
        {
            _propertyName = propertyName;
            _owner = owner;
        }

        /// <summary>
        /// Optional filter; an item it rejects makes InsertItem throw ArgumentException before the
        /// list changes.
        /// </summary>
        public Func<T, bool> ValidateInput { get; set; }

        public void Set(IList<T> values)
        {
            // Clear runs RemoveItem for each old item, so a null list leaves the collection empty
            // with every removal notified.
            Clear();
            if (values == null)
                return;
            foreach (T value in values)
                Add(value);
        }

        protected override void InsertItem(int index, T item)
        {
            if (ValidateInput != null && !ValidateInput(item))
                throw new ArgumentException("Invalid item for " + _propertyName);
            base.InsertItem(index, item);
            DataModelItem child = item as DataModelItem;
            if (child != null)
                child.SetParent(_owner);
            // The Add notification passes null as the old value and the item as the new one;
            // RemoveItem mirrors this.
            _owner.NotifyCollectionPropertyChangedValues(_propertyName, null, item, CollectionChangeAction.Add, item);
        }

        protected override void SetItem(int index, T item)
        {
            // The old item is detached before the new one is validated, so a rejected replacement
            // leaves the slot removed.
            RemoveItem(index);
            InsertItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            T item = this[index];
            base.RemoveItem(index);
            DataModelItem child = item as DataModelItem;
            if (child != null)
                child.SetParent(null);
            _owner.NotifyCollectionPropertyChangedValues(_propertyName, item, null, CollectionChangeAction.Remove, item);
        }

        protected override void ClearItems()
        {
            // Removing from the end one at a time resets each child's parent and sends a Remove
            // notification for it.
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }
}
