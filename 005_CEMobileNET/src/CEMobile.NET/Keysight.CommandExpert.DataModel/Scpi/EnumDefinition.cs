/*
 * A named enum with an optional description, an optional language type name and a list of members
 * that belongs to it. Name can never be null or empty. LangTypeName must pass Identifier.IsValid.
 * Child enumeration lists the members in order.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class EnumDefinition : SdlModelItem
	{
		public const string DescriptionProperty = "Description";
		public const string NameProperty = "Name";
		public const string LangTypeNameProperty = "LangTypeName";
		public const string MembersProperty = "Members";

		private string _description;
		private string _name;
		private string _langTypeName;
		private ItemCollection<EnumMember> _members;

		public EnumDefinition(string name)
		{
			// The name check is done in both the constructor and the setter, so Name keeps the
			// same rule for the object's whole life.
			if (string.IsNullOrEmpty(name))
				throw new ArgumentException("name");

			_name = name;
			_members = new ItemCollection<EnumMember>(MembersProperty, this);
		}

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				SetProperty(DescriptionProperty, ref _description, value);
			}
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");

				SetProperty(NameProperty, ref _name, value);
			}
		}

		public string LangTypeName
		{
			get
			{
				return _langTypeName;
			}
			set
			{
				// An invalid value throws before SetProperty runs, so the old name stays in place.
				if (!Identifier.IsValid(value))
					throw new ArgumentException("Value is not an Identifier.", "value");

				SetProperty(LangTypeNameProperty, ref _langTypeName, value);
			}
		}

		public IList<EnumMember> Members
		{
			get
			{
				return _members;
			}
			// Set copies into the collection created in the constructor, so the Members reference
			// does not change.
			private set
			{
				_members.Set(value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			// Members are passed on in their list order after the base class's items.
			foreach (var member in Members)
				items.Add(member);
		}
	}
}
