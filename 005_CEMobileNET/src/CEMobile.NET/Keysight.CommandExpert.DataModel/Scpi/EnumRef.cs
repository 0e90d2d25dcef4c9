/*
 * Points to an enum definition by name. The name can never be null or empty, because the
 * constructor and the setter both check it.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class EnumRef : SdlModelItem
	{
		public const string EnumNameProperty = "EnumName";

		private string _enumName;

		public EnumRef(string enumName)
		{
			if (string.IsNullOrEmpty(enumName))
				throw new ArgumentException("enumName");

			_enumName = enumName;
		}

		public string EnumName
		{
			get
			{
				return _enumName;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");

				SetProperty(EnumNameProperty, ref _enumName, value);
			}
		}
	}
}
