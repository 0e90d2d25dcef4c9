/*
 * Models one node of a SCPI command tree. It has a validated mnemonic, aliases, an optional
 * SubsystemCommand, optional suffixes and child nodes. The mnemonic and each alias must pass
 * CharacterProgramData. HiddenDefault has no field of its own; it is kept as a string entry in
 * DesignMetadata. Child enumeration visits the command, then the suffixes, then the nodes.
 */
using System;
using System.Collections.Generic;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class CommandNode : SdlModelItem
	{
		public const string AliasesProperty = "Aliases";
		public const string CommandProperty = "Command";
		public const string SuffixesProperty = "Suffixes";
		public const string DefaultProperty = "Default";
		public const string HiddenDefaultProperty = "HiddenDefault";
		public const string MnemonicProperty = "Mnemonic";
		public const string UsageNoteProperty = "UsageNote";
		public const string CommandNodesProperty = "CommandNodes";

		ItemCollection<string> _aliases;
		SubsystemCommand _command;
		bool _default;
		string _mnemonic;
		NodeSuffixes _suffix;
		string _usageNote;
		ItemCollection<CommandNode> _nodes;

		public CommandNode(string mnemonic)
			: base()
		{
			// The empty check comes first because CharacterProgramData.IsValid returns true for
			// empty text, so it alone would let an empty mnemonic through.
			if (string.IsNullOrEmpty(mnemonic))
				throw new ArgumentException("mnemonic");
			if (!CharacterProgramData.IsValid(mnemonic))
				throw new ArgumentException("Mnemonic is not CharacterProgramData");
			_aliases = new ItemCollection<string>(AliasesProperty, this);
			// Every alias must pass the same rule as the mnemonic: a leading letter and at most 21
			// characters.
			_aliases.ValidateInput = CharacterProgramData.IsValid;
			_mnemonic = mnemonic;
			_nodes = new ItemCollection<CommandNode>(CommandNodesProperty, this);
		}

		public IList<string> Aliases
		{
			get
			{
				return _aliases;
			}
			set
			{
				_aliases.Set(value);
			}
		}

		public SubsystemCommand Command
		{
			get
			{
				return _command;
			}
			set
			{
				SetProperty(CommandProperty, ref _command, value);
			}
		}

		public NodeSuffixes Suffixes
		{
			get
			{
				return _suffix;
			}
			set
			{
				SetProperty(SuffixesProperty, ref _suffix, value);
			}
		}

		public bool Default
		{
			get
			{
				return _default;
			}
			set
			{
				SetProperty(DefaultProperty, ref _default, value);
			}
		}

		public bool HiddenDefault
		{
			get
			{
				string val;
				// A missing key reads as false, so a node that never had the flag set needs no
				// metadata entry.
				if (!DesignMetadata.TryGetValue(HiddenDefaultProperty, out val))
					return false;
				// bool.Parse throws FormatException if the stored text is not "True" or "False" in
				// any letter case.
				return bool.Parse(val);
			}
			set
			{
				// Setting the same value again returns early, so no change notification is sent.
				bool oldVal = HiddenDefault;
				if (oldVal == value)
					return;

				// Only true is stored, as "True"; false removes the key, so the metadata never
				// holds "False".
				if (value)
					DesignMetadata[HiddenDefaultProperty] = value.ToString();
				else
					DesignMetadata.Remove(HiddenDefaultProperty);
				// The notification carries both the old and the new value, because there is no
				// field for SetProperty to work on.
				NotifyPropertyChangedValues(HiddenDefaultProperty, oldVal, value);
			}
		}

		public string Mnemonic
		{
			get
			{
				return _mnemonic;
			}
			set
			{
				// Same rules as the constructor: an empty or invalid mnemonic throws before
				// anything changes.
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");
				if (!CharacterProgramData.IsValid(value))
					throw new ArgumentException("Value is not CharacterProgramData");
				SetProperty(MnemonicProperty, ref _mnemonic, value);
			}
		}

		public string UsageNote
		{
			get
			{
				return _usageNote;
			}
			set
			{
				SetProperty(UsageNoteProperty, ref _usageNote, value);
			}
		}

		public IList<CommandNode> CommandNodes
		{
			get
			{
				return _nodes;
			}
			// The setter is internal and copies into the existing collection through Set.
			internal set
			{
				_nodes.Set(value);
			}
		}

		public override string ToString()
		{
			// Gives text such as CommandNode "MEAS", with the mnemonic in quotes.
			return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} \"{1}\"", GetType().Name, Mnemonic);
		}

		protected override void OnGetChildItems(ICollection<DataModelItem> items)
		{
			base.OnGetChildItems(items);
			if (Command != null)
				items.Add(Command);
			if (Suffixes != null)
				items.Add(Suffixes);
			// The command comes first, then the suffixes, then each child node, and null
			// references are skipped.
			foreach (var node in CommandNodes)
				items.Add(node);
		}
	}
}
