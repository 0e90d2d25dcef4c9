/*
 * One enum member with a mnemonic, aliases, a description and a value. The mnemonic uses the
 * EnumCharacterProgramData rule, while aliases use the CharacterProgramData rule. So "10" can be a
 * mnemonic, but the alias validator returns false for it. Description and Value are not checked.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class EnumMember : SdlModelItem
	{
		public const string AliasesProperty = "Aliases";
		public const string DescriptionProperty = "Description";
		public const string MnemonicProperty = "Mnemonic";
		public const string ValueProperty = "Value";

		ItemCollection<string> _aliases;
		string _description;
		string _mnemonic;
		string _value;

		public EnumMember(string mnemonic)
		{
			// Empty text is rejected here because EnumCharacterProgramData.IsValid returns true
			// for empty text.
			if (string.IsNullOrEmpty(mnemonic))
				throw new ArgumentException("mnemonic");
			if (!EnumCharacterProgramData.IsValid(mnemonic))
				throw new ArgumentException("Mnemonic is not EnumCharacterProgramData", "value");

			_aliases = new ItemCollection<string>(AliasesProperty, this);
			// This validator requires a leading letter, which is stricter than the rule for the
			// mnemonic.
			_aliases.ValidateInput = CharacterProgramData.IsValid;
			_mnemonic = mnemonic;
		}

		public System.Collections.Generic.IList<string> Aliases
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

		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				SetProperty(DescriptionProperty, ref _description, value);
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
				if (string.IsNullOrEmpty(value))
					throw new ArgumentException("value");
				// An invalid value throws before SetProperty runs, so the old mnemonic stays in
				// place.
				if (!EnumCharacterProgramData.IsValid(value))
					throw new ArgumentException("Value is not EnumCharacterProgramData", "value");

				SetProperty(MnemonicProperty, ref _mnemonic, value);
			}
		}

		public string Value
		{
			get
			{
				return _value;
			}
			set
			{
				SetProperty(ValueProperty, ref _value, value);
			}
		}
	}
}
