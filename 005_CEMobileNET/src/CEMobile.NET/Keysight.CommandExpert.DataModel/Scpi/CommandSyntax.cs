namespace Keysight.CommandExpert.DataModel.Scpi
{
	/// <summary>
	/// Represents a Command Syntax for a SCPI Subsystem command.
	/// </summary>
	public class CommandSyntax : Syntax
	{
		public const string OverlappedProperty = "Overlapped";

		private bool _overlapped;

		public CommandSyntax()
			: base()
		{
		}

		/// <summary>
		/// Gets or sets a value indicating if the command syntax is a full overlap command, 
		/// or if the command is an overlap command that only applies to certain command syntaxes.
		/// </summary>
		public bool Overlapped
		{
			get
			{
				return _overlapped;
			}
			set
			{
				// Listeners see this change under the name "Overlapped".
				SetProperty(OverlappedProperty, ref _overlapped, value);
			}
		}
	}
}
