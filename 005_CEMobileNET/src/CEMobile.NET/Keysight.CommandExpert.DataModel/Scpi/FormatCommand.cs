/*
 * Holds one optional format command string, stored through SetProperty and not checked.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class FormatCommand : SdlModelItem
	{
		public const string ValueProperty = "Value";

		private string _value;

		public FormatCommand()
		{
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				SetProperty(ValueProperty, ref _value, value);
			}
		}
	}
}
