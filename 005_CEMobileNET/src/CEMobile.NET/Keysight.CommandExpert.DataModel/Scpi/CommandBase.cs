/*
 * Holds a synopsis and three collections that belong to this item: help links, command syntaxes
 * and query syntaxes. The constructor creates each collection with its property name and this item
 * as owner. Because nothing else assigns these fields, the getters never return null. The private
 * setters refill the existing collections through Set and do not replace them.
 */
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	/// <summary>
	/// Base class for both Common commands (IEEE-488.2) and Subsystem commands (SCPI).
	/// </summary>
	public abstract class CommandBase : SdlModelItem
	{
		public const string SynopsisProperty = "Synopsis";
		public const string HelpLinksProperty = "HelpLinks";
		public const string CommandSyntaxesProperty = "CommandSyntaxes";
		public const string QuerySyntaxesProperty = "QuerySyntaxes";

		private string _synopsis;
		private ItemCollection<HelpLink> _helpLinks;
		private ItemCollection<CommandSyntax> _syntaxesCommand;
		private ItemCollection<QuerySyntax> _syntaxesQuery;

		protected CommandBase()
			: base()
		{
			// Each collection gets its property name and this item, so the collection can be tied
			// back to the property that holds it.
			_helpLinks = new ItemCollection<HelpLink>(HelpLinksProperty, this);
			_syntaxesCommand = new ItemCollection<CommandSyntax>(CommandSyntaxesProperty, this);
			_syntaxesQuery = new ItemCollection<QuerySyntax>(QuerySyntaxesProperty, this);
		}

		public string Synopsis
		{
			get
			{
				return _synopsis;
			}
			set
			{
				SetProperty(SynopsisProperty, ref _synopsis, value);
			}
		}

		public IList<HelpLink> HelpLinks
		{
			get
			{
				return _helpLinks;
			}
			// Set copies into the existing collection, so any reference to HelpLinks obtained
			// earlier stays valid.
			private set
			{
				_helpLinks.Set(value);
			}
		}

		public IList<CommandSyntax> CommandSyntaxes
		{
			get
			{
				return _syntaxesCommand;
			}
			private set
			{
				_syntaxesCommand.Set(value);
			}
		}

		public IList<QuerySyntax> QuerySyntaxes
		{
			get
			{
				return _syntaxesQuery;
			}
			private set
			{
				_syntaxesQuery.Set(value);
			}
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			// Children are added in a fixed order: help links, then command syntaxes, then query
			// syntaxes.
			foreach (var hlink in HelpLinks)
				items.Add(hlink);
			foreach (var cmd in CommandSyntaxes)
				items.Add(cmd);
			foreach (var query in QuerySyntaxes)
				items.Add(query);
		}
	}
}
