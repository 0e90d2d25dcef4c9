/*
 * Describes one element of an arbitrary block by its format, its type and a separator string.
 * Every setter goes through SetProperty with its matching name constant, and none of them checks
 * its value, so Separator can be null.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class ArbitraryBlockElement : SdlModelItem
	{
		public const string BlockFormatProperty = "BlockFormat";
		public const string BlockTypeProperty = "BlockType";
		public const string SeparatorProperty = "Separator";

		private BlockElementFormat _format;
		private string _separator;
		private BlockElementType _type;

		public ArbitraryBlockElement()
		{
		}

		public BlockElementFormat BlockFormat
		{
			get
			{
				return _format;
			}
			set
			{
				SetProperty(BlockFormatProperty, ref _format, value);
			}
		}

		public BlockElementType BlockType
		{
			get
			{
				return _type;
			}
			set
			{
				SetProperty(BlockTypeProperty, ref _type, value);
			}
		}

		public string Separator
		{
			get
			{
				return _separator;
			}
			set
			{
				SetProperty(SeparatorProperty, ref _separator, value);
			}
		}
	}
}
