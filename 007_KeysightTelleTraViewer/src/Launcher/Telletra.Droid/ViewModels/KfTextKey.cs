/*
 * Holds a text rendering key (text, text color, background color, size) and a value holding a
 * texture id and two sizes. KfTextKey compares all four fields in Equals and combines the same
 * four fields in GetHashCode, so keys with equal fields act as one dictionary key.
 */
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
	internal class KfTextKey
	{
		public KfTextKey(string text, uint textColor, uint backgroundColor, int size)
		{
			Text = text;
			TextColor = textColor;
			BackgroundColor = backgroundColor;
			TextSize = size;
		}
		
		public string Text { get; private set; }
		public uint TextColor { get; private set; }
		public uint BackgroundColor { get; private set; }
		public int TextSize { get; private set; }
		
		public override bool Equals(object obj)
		{
			var other = obj as KfTextKey;
			return other != null && (Text == other.Text && TextColor == other.TextColor && BackgroundColor == other.BackgroundColor && TextSize == other.TextSize);
		}
		
		public override int GetHashCode()
		{
			// XOR of the four field hashes, so equal keys get equal hashes.
			return Text.GetHashCode() ^ TextColor.GetHashCode() ^ BackgroundColor.GetHashCode() ^ TextSize.GetHashCode();
		}
	}
	
	internal class KfTextValue
	{
		public KfTextValue()
		{
		}

		public int Texture { get; set; }
		public System.Drawing.Size ExactSize { get; set; }
		public System.Drawing.Size TextureSize { get; set; }
	}
}
