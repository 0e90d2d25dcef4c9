/*
 * A SCPI format that can point to an enum through an optional EnumRef. It reports the FormatName
 * "Character" and passes the reference to child enumeration when it is set.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class Character : ScpiFormat
	{
		public const string Name = "Character";
		public const string EnumReferenceProperty = "EnumReference";

		private EnumRef _enumReference;

		public Character()
		{
		}

		public EnumRef EnumReference
		{
			get
			{
				return _enumReference;
			}
			set
			{
				SetProperty(EnumReferenceProperty, ref _enumReference, value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			if (items == null)
				throw new ArgumentNullException("items");

			// A null reference adds nothing, so only the base class's items come back.
			if (EnumReference != null)
				items.Add(EnumReference);
		}

		public override string FormatName
		{
			get
			{
				return Name;
			}
		}
	}
}
