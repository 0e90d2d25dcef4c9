/*
 * An editable label model. SetText stores user input, and when a datum is bound it also writes the
 * text to 'value' and logs it, printing asterisks instead of the text for password fields. The
 * password flag comes from the 'password' attribute, with the current value passed as the
 * fallback.
 */
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfTextModel : KfLabelModel
    {
        public const string IsPasswordName = "IsPassword";

        public void SetText(string text)
        {
            Text = text;
            if (DatumHandler != null)
            {
                DatumHandler.SetValue("value", text);
                OS.Instance.LogEvent("Text Entered on " + Name + " is " + (IsPassword ? "********" : text));
            }
        }

        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes (attributes);
            IsPassword = attributes.GetBool("password", IsPassword);
        }

        public bool IsPassword
        {
            get
            {
                return _isPassword;
            }
            private set
            {
                SetProperty(ref _isPassword, value, IsPasswordName);
            }
        }

        private bool _isPassword;
    }
}
