/*
 * A SCPI format with no settings of its own; it only reports the FormatName "BinaryNumeric".
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class BinaryNumeric : ScpiFormat
	{
		public const string Name = "BinaryNumeric";

		public BinaryNumeric()
		{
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
