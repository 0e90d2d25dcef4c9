/*
 * Holds a target header string that is never null or empty, because both the constructor and the
 * setter reject such values with ArgumentException.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class AnchorPoint : SdlModelItem
	{
		public const string TargetHeaderProperty = "TargetHeader";

		private string _targetHeader;

		public AnchorPoint(string targetHeader)
		{
			if (string.IsNullOrEmpty(targetHeader))
				throw new ArgumentException("targetHeader");
			_targetHeader = targetHeader;
		}

		public string TargetHeader
		{
			get
			{
				return _targetHeader;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");
				SetProperty(TargetHeaderProperty, ref _targetHeader, value);
			}
		}

		public override string ToString()
		{
			// The invariant culture keeps the text the same in every locale, for example
			// "AnchorPoint MEAS".
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1}", GetType().Name, TargetHeader);
		}
	}
}
