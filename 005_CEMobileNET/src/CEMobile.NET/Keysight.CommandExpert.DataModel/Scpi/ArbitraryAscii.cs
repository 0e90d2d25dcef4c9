/*
 * A SCPI format with no settings of its own; it only reports the FormatName "ArbitraryAscii".
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class ArbitraryAscii : ScpiFormat
	{
		public const string Name = "ArbitraryAscii";

		public ArbitraryAscii()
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
