using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Keysight.CommandExpert.DataModel
{
    public enum BaseType
    {
        Bool,
        Int8,
        Int16,
        Int32,
        Int64,
        UInt8,
        UInt16,
        UInt32,
        UInt64,
        Real32,
        Real64,
        String
    }

    /// <summary>
    /// A document root: a loaded IDF or SDL file.
    /// </summary>
    public interface IDocument
    {
        string FilePath { get; set; }

        bool IsDirty { get; set; }

        bool IsConverted { get; set; }
    }

    public class NamedValue
    {
        public NamedValue(string name, object value)
            : this(name, value, new List<string> { name })
        {
        }

        public NamedValue(string name, object value, IList<string> aliases)
        {
            Name = name;
            Value = value;
            Aliases = aliases;
        }

        public string Name { get; private set; }

        public object Value { get; private set; }

        public IList<string> Aliases { get; private set; }
    }

    /// <summary>
    /// An enumeration over a scalar base type. Two enum types are equal only when they are the same instance.
    /// </summary>
    public class EnumType : ScalarType
    {
        public EnumType(BaseType baseType, string name, IList<NamedValue> values)
            : base(baseType)
        {
            Name = name;
            Values = new ReadOnlyCollection<NamedValue>(values);
        }

        public string Name { get; private set; }

        public IList<NamedValue> Values { get; private set; }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override bool Equals(DataType other)
        {
            return ReferenceEquals(this, other);
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }
    }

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

        public Func<T, bool> ValidateInput { get; set; }

        public void Set(IList<T> values)
        {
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
            _owner.NotifyCollectionPropertyChangedValues(_propertyName, null, item, CollectionChangeAction.Add, item);
        }

        protected override void SetItem(int index, T item)
        {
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
            while (Count > 0)
                RemoveItem(Count - 1);
        }
    }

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

namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum SemanticType
    {
        Boolean,
        Integer,
        LongInteger,
        Real,
        String,
        Item1DArray,
        Item2ByNArray
    }

    public enum IdfFileType
    {
        Sdl,
        Documentation
    }

    /// <summary>
    /// Language file kinds, as IdfFileType values.
    /// </summary>
    public static class LanguageFileType
    {
        public const IdfFileType SDL = IdfFileType.Sdl;
    }

    public enum ExpressionType
    {
        Expression,
        ChannelList,
        DataInterchangeFormat,
        InstrumentSpecifier,
        Numeric,
        NumericList
    }

    public enum BlockElementFormat
    {
        Undefined,
        Ascii,
        BinaryLittleEndian,
        BinaryBigEndian,
        BcdLittleEndian,
        BcdBigEndian
    }

    public enum BlockElementType
    {
        Undefined,
        Byte,
        SByte,
        Int16,
        Int32,
        Int64,
        UInt16,
        UInt32,
        UInt64,
        Single,
        Double,
        String
    }
}
