/*
 * Refers to a format command list by name. The name can never be null or empty, because both the
 * constructor and the setter check it.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class FormatCommandsRef : SdlModelItem
	{
		public const string ReferenceNameProperty = "ReferenceName";

		private string _referenceName;

		public FormatCommandsRef(string referenceName)
		{
			if (string.IsNullOrEmpty(referenceName))
				throw new ArgumentException("referenceName");
			_referenceName = referenceName;
		}

		public string ReferenceName
		{
			get
			{
				return _referenceName;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");
				SetProperty(ReferenceNameProperty, ref _referenceName, value);
			}
		}
	}
}
