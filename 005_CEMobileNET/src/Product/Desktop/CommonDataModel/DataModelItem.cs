using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// Base class for all .NET backing objects to edited model elements.
    /// </summary>
    public abstract class DataModelItem
    {
        /// <summary>
        /// Design metadata property.
        /// </summary>
        public const string DesignMetadataProperty = "DesignMetadata";

        /// <summary>
        /// Runtime metadata property.
        /// </summary>
        public const string RuntimeMetadataProperty = "RuntimeMetadata";

        /// <summary>
        /// Initializes a new instance of the <see cref="DataModelItem"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        protected DataModelItem(DataModelItem parent)
        {
            // Parent is assigned directly rather than through SetParent, so a new item starts with
            // events disabled regardless of its parent.
            this.Parent = parent;

            // Each metadata dictionary is given this item as owner.
            this._designMetadata = new ItemDictionary<string, string>(DataModelItem.DesignMetadataProperty, this);
            this._runtimeMetadata = new ItemDictionary<string, string>(DataModelItem.RuntimeMetadataProperty, this);
        }

        #region Properties

        /// <summary>
        /// Gets the design metadata.
        /// </summary>
        [Metadata]
        public ItemDictionary<String, String> DesignMetadata
        {
            get { return this._designMetadata; }
        }

        /// <summary>
        /// Gets the runtime metadata.
        /// </summary>
        [Metadata]
        public ItemDictionary<String, String> RuntimeMetadata
        {
            get { return this._runtimeMetadata; }
        }

        /// <summary>
        /// Gets the <see cref="DataModelItem"/> that 
        /// is the parent of the current <see cref="DataModelItem"/>.
        /// </summary>
        public DataModelItem Parent
        {
            get;
            protected set;
        }
        
        /// <summary>
        /// Gets the child items of this item.
        /// </summary>
        public ICollection<DataModelItem> ChildItems
        {
            get 
            {
                // Built fresh on each call from OnGetChildItems; the read-only list is a snapshot
                // that does not follow later changes.
                List<DataModelItem> children = new List<DataModelItem>();
                this.OnGetChildItems(children);
                return children.AsReadOnly();                
            }
        }

        /// <summary>
        /// Gets the <see cref="DataModelItem"/> that is the root of the this instance.
        /// </summary>
        public DataModelItem Root
        {
            get
            {
                // Walks up the Parent chain recursively; the chain must not contain a cycle.
                if (this.Parent == null)
                {
                    return this;
                }
                else
                {
                    return this.Parent.Root;
                }
            }
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event EventHandler<PropertyChangedValuesEventArgs> PropertyChangedValues;

        /// <summary>
        /// Occurs when a property value changes on a global level.
        /// </summary>
        public static event EventHandler<PropertyChangedValuesEventArgs> PropertyChangedValuesGlobal;

        /// <summary>
        /// Occurs when a collection is modified via add or remove.
        /// </summary>
        public event EventHandler<CollectionChangedValuesEventArgs> CollectionPropertyChangedValues;

        /// <summary>
        /// Gets or sets value indicating whether events should be triggered.
        /// </summary>
        protected bool EventsEnabled //set via DataModel events enabled, should be called after load
        {
            get { return this._eventsEnabled; } 
            set 
            {
                // Children are only visited when this item's own flag changes, so setting the
                // value it already has leaves children as they are.
                if (this._eventsEnabled == value)
                {
                    return; //trivial case
                }

                this._eventsEnabled = value;

                foreach (DataModelItem child in this.ChildItems)
                {
                    child.EventsEnabled = value;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Get child items of this item.
        /// </summary>
        /// <param name="items">The item list.</param>
        protected virtual void OnGetChildItems(ICollection<DataModelItem> items)
        {
        
        }

        /// <summary>
        /// Notify property changed values.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        public void NotifyPropertyChangedValues(String propertyName)
        {
            // This overload raises the events but never marks the document dirty.
            NotifyPropertyChangedValues(propertyName, null, null, false);
        }

       
        /// <summary>
        /// Notify property changed values.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        public void NotifyPropertyChangedValues(String propertyName, Object oldValue, Object newValue)
        {
            this.NotifyPropertyChangedValues(propertyName, oldValue, newValue, true);
        }

        /// <summary>
        /// Notify property changed values.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">Old value.</param>
        /// <param name="newValue">New value.</param>
        /// <param name="setDirty">Indicates wether to set document as dirty.</param>
        public void NotifyPropertyChangedValues(String propertyName, Object oldValue, Object newValue, Boolean setDirty)
        {
            if (!this._eventsEnabled)
            {
                return; //events disabled
            }

            IDocument document = this.Root as IDocument;
            // Only items under an IDocument root can mark it dirty. IsDirty itself is excluded so
            // reporting the dirty flag does not set it again.
            if (setDirty && document != null && propertyName != "IsDirty")
            {
                document.IsDirty = true;
            }

            PropertyChangedValuesEventArgs args = new PropertyChangedValuesEventArgs(propertyName, oldValue, newValue);

            //forward event (if subscribers exist):
            EventHandler<PropertyChangedValuesEventArgs> handler = this.PropertyChangedValues;
            // Copied to a local before testing so an unsubscribe between the null check and the
            // call cannot leave a null delegate.
            if (handler != null)
            {
                handler(this, args);
            }

            // The static event fires for changes on every item, after the instance subscribers.
            handler = DataModelItem.PropertyChangedValuesGlobal;
            if (handler != null)
            {                
                handler(this, args);
            }
        }

        /// <summary>
        /// Notifies the collection property changed values.
        /// </summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        /// <param name="action">The action.</param>
        /// <param name="item">The item.</param>
        internal void NotifyCollectionPropertyChangedValues(String propertyName, Object oldValue, Object newValue, CollectionChangeAction action, Object item)
        {
            // Always raises the plain property event and marks the document dirty first; the
            // events check is repeated because that call returns silently when disabled.
            this.NotifyPropertyChangedValues(propertyName, oldValue, newValue);
            if (!this._eventsEnabled)
            {
                return; //events disabled
            }

            CollectionChangedValuesEventArgs args = new CollectionChangedValuesEventArgs(
                propertyName, action, item);

            //forward event (if subscribers exist):
            EventHandler<CollectionChangedValuesEventArgs> handler = this.CollectionPropertyChangedValues;
            if (handler != null)
            {
                handler(this, args);
            }
        }

        /// <summary>
        /// Sets the property.
        /// </summary>
        /// <typeparam name="T">The property varaible type.</typeparam>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="member">The member reference.</param>
        /// <param name="newValue">The new value.</param>
        protected void SetProperty<T>(String propertyName, ref T member, T newValue)
        {
            // Object.Equals handles null on either side; an unchanged value raises no event and
            // leaves the document clean.
            if (Object.Equals(member, newValue))
            {
                return; //no need to trigger events or mark as dirty:
            }

            Object oldValue = member;

            //determine change action:
            Boolean collectionEvent = false;
            CollectionChangeAction action = CollectionChangeAction.Refresh;
            Object actionItem = null;
            DataModelItem membervalue = member as DataModelItem;
            if (membervalue != null)
            {
                // The outgoing child is detached before the assignment.
                membervalue.SetParent(null); //unhook old item
                collectionEvent = true;
                // Action is Remove when an item is replaced by null, Add when null is replaced by
                // an item, and stays Refresh when one item replaces another.
                if (newValue == null)
                {
                    action = CollectionChangeAction.Remove;
                    actionItem = member;
                }
            }
            member = newValue; //do the work :)

            membervalue = member as DataModelItem;
            if (membervalue != null)
            {
                // The incoming child adopts this item as parent and takes its events flag.
                membervalue.SetParent(this); //hook up new item
                collectionEvent = true;
                if (oldValue == null)
                {
                    action = CollectionChangeAction.Add;
                    actionItem = member;
                }
            }

            // Without a property name the parent links are still updated but nothing is notified.
            if (String.IsNullOrEmpty(propertyName))
                return;

            //do notifications
            if (collectionEvent)
            {
                this.NotifyCollectionPropertyChangedValues(propertyName, oldValue, newValue, action, actionItem);
            }
            else
            {
                this.NotifyPropertyChangedValues(propertyName, oldValue, newValue);
            }
        }

        /// <summary>
        /// Sets the parent.
        /// </summary>
        /// <param name="parent">The parent.</param>
        internal void SetParent(DataModelItem parent)
        {
            this.Parent = parent;
            // Detaching with null keeps the item's current events flag.
            if (parent != null)
            {
                this.EventsEnabled = parent.EventsEnabled;
            }
        }
        #endregion

        #region Fields
        private ItemDictionary<String, String> _designMetadata;
        private ItemDictionary<String, String> _runtimeMetadata;
        private bool _eventsEnabled;
        #endregion
    }

}
