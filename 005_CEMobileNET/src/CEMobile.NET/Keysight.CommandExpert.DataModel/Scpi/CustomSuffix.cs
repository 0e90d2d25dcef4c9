using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	/// <summary>
	/// Unit suffix that can be marked as the default.
	/// </summary>
	public class CustomSuffix : SdlModelItem
	{
		public const string DefaultProperty = "Default";
		public const string UnitProperty = "Unit";

		private bool _default;
		private string _unit;

		public CustomSuffix(string unit)
		{
			// Only null is rejected, here and in the setter, so an empty unit is accepted.
			if (unit == null)
				throw new ArgumentNullException("unit");
			_unit = unit;
		}

		/// <summary>
		/// Whether or not this SuffixType is the default.
		/// </summary>
		public bool Default
		{
			get
			{
				return _default;
			}
			set
			{
				SetProperty(DefaultProperty, ref _default, value);
			}
		}

		/// <summary>
		/// Gets or sets the unit.
		/// </summary>
		/// <remarks>
		/// The valid string values of a CustomSuffix element shall conform to the <replaceable>&lt;unit&gt;</replaceable> rules as specified
		/// in IEEE-488.2. Values shall be limited to English-language alphabetic characters; leading dollar ($) characters are allowed,
		/// and the words Hz, V, and S are special cases. The associated values of special cases Hz, V, and S shall be interpreted in a 
		/// case-insensitive manner. The special cases timeouts are provided in place of their equivalents, seconds (s).
		/// </remarks>		
		public string Unit
		{
			get
			{
				return _unit;
			}
			set
			{
				if (value == null)
					throw new ArgumentNullException("value");
				SetProperty(UnitProperty, ref _unit, value);
			}
		}
	}
}
