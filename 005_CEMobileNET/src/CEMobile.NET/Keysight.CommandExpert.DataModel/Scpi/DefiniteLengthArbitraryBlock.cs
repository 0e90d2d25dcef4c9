/*
 * An ArbitraryBlock subtype with no members of its own; it inherits the FormatName
 * "ArbitraryBlock".
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class DefiniteLengthArbitraryBlock : ArbitraryBlock
	{
		public DefiniteLengthArbitraryBlock()
		{
		}
	}
}
