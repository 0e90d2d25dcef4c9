/*
 * A SCPI format that can hold one optional ArbitraryBlockElement. It passes that element to child
 * enumeration after the items the base class adds, and it reports the FormatName "ArbitraryBlock".
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class ArbitraryBlock : ScpiFormat
	{
		public const string Name = "ArbitraryBlock";
		public const string ElementProperty = "Element";

		private ArbitraryBlockElement _element;

		public ArbitraryBlock()
		{
		}

		public ArbitraryBlockElement Element
		{
			get
			{
				return _element;
			}
			set
			{
				SetProperty(ElementProperty, ref _element, value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			if (items == null)
				throw new ArgumentNullException("items");

			// When no element is set, nothing is added here, so only the base class's items are
			// returned.
			if (Element != null)
				items.Add(Element);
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
