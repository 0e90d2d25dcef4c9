/*
 * A SCPI format for decimal numbers. It can point to an enum through EnumReference and carry
 * suffix data in SuffixInfo; both are optional. It reports the FormatName "DecimalNumeric".
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class DecimalNumeric : ScpiFormat
	{
		public const string Name = "DecimalNumeric";
		public const string EnumReferenceProperty = "EnumReference";
		public const string SuffixInfoProperty = "SuffixInfo";

		private EnumRef _enumReference;
		private Suffix _suffix;

		public DecimalNumeric()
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

		public Suffix SuffixInfo
		{
			get
			{
				return _suffix;
			}
			set
			{
				SetProperty(SuffixInfoProperty, ref _suffix, value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);

			// Each reference is added only when it is set, the enum reference before the suffix,
			// so both, one or neither can appear.
			if (EnumReference != null)
				items.Add(EnumReference);

			if (SuffixInfo != null)
				items.Add(SuffixInfo);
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
