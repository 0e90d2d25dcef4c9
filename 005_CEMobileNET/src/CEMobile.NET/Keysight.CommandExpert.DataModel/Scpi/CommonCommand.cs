/*
 * An IEEE-488.2 common command that adds a mnemonic to CommandBase. The mnemonic is checked in the
 * constructor and in the setter by the same rules.
 */
using System;

namespace Keysight.CommandExpert.DataModel.Scpi
{
	public class CommonCommand : CommandBase
	{
		public const string MnemonicProperty = "Mnemonic";

		string _mnemonic;

		public CommonCommand(string mnemonic)
			: base()
		{
			// Empty text is rejected here because CharacterProgramData.IsValid accepts empty text.
			if (string.IsNullOrEmpty(mnemonic))
				throw new ArgumentException("mnemonic");
			if (!CharacterProgramData.IsValid(mnemonic))
				throw new ArgumentException("Mnemonic is not CharacterProgramData");
			_mnemonic = mnemonic;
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
				if (!CharacterProgramData.IsValid(value))
					throw new ArgumentException("Value is not CharacterProgramData", "value");
				SetProperty(MnemonicProperty, ref _mnemonic, value);
			}
		}
	}
}
