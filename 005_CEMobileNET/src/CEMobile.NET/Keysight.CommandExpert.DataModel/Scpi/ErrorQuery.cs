/*
 * Describes an error query: a required command string plus an optional help path and end anchor.
 * The command is checked for null or empty text in the constructor and in the setter. The other
 * two values are stored without any check.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class ErrorQuery : IdfModelItem
	{
		public const string CommandProperty = "CommandProperty";
		public const string HelpPathProperty = "HelpPath";
		public const string EndAnchorProperty = "EndAnchor";

		private string _command;
		private string _helpPath;
		private string _endAnchor;

		public ErrorQuery(string command)
		{
			if (string.IsNullOrEmpty(command))
				throw new ArgumentException("command");

			_command = command;
		}

		public string Command
		{
			get
			{
				return _command;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");
				// The name passed here is the string in CommandProperty, which is
				// "CommandProperty" and not "Command".
				SetProperty(CommandProperty, ref _command, value);
			}
		}

		public string HelpPath
		{
			get
			{
				return _helpPath;
			}
			set
			{
				SetProperty(HelpPathProperty, ref _helpPath, value);
			}
		}

		public string EndAnchor
		{
			get
			{
				return _endAnchor;
			}
			set
			{
				SetProperty(EndAnchorProperty, ref _endAnchor, value);
			}
		}
	}
}
