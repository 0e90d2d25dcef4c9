/*
 * A named list of format commands. The name can never be null or empty, and the list belongs to
 * this item and is never null.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class FormatCommandList : SdlModelItem
	{
		public const string NameProperty = "Name";
		public const string FormatCommandsProperty = "FormatCommands";

		private string _name;
		private ItemCollection<FormatCommand> _formatCommands;

		public FormatCommandList(string name)
		{
			if (string.IsNullOrEmpty(name))
				throw new System.ArgumentException("name");

			// The collection is created before the name is stored, so Name and FormatCommands are
			// both set once the constructor returns.
			_formatCommands = new ItemCollection<FormatCommand>(FormatCommandsProperty, this);
			_name = name;
		}

		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				if (string.IsNullOrEmpty(value))
					throw new System.ArgumentException("value");
				SetProperty(NameProperty, ref _name, value);
			}
		}

		public IList<FormatCommand> FormatCommands
		{
			get
			{
				return _formatCommands;
			}
			private set
			{
				// Set copies into the existing collection and does not replace it.
				_formatCommands.Set(value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			// Commands are added in their list order after the base class's items.
			foreach (var cmd in FormatCommands)
			{
				items.Add(cmd);
			}
		}
	}
}
