/*
 * Makes the label editable. The base constructor calls CreateTextView, which here builds an
 * EditText and stores it, so _editText is ready when this constructor configures it. Each text
 * change is written into the model. Pressing Done or Enter, or losing focus, hides the soft
 * keyboard and the cursor. Bindings on "IsEnabled" and "IsPassword" switch focusability and masked
 * entry.
 */
using Android;
using Android.Content;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Keysight.TelleTra.App;
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfTextView : KfLabelView
    {
        EditText                            _editText;

        public KfTextView()
            : base(new KfTextModel())
        {
            // Single-line input with the Done action makes the keyboard offer Done instead of
            // inserting line breaks.
            _editText.ImeOptions = ImeAction.Done;
            _editText.SetLines(1);
            _editText.SetMaxLines(1);
            _editText.SetSingleLine();

            _editText.Touch += (sender, args) =>
                {
                    // Leaving Handled false lets the EditText run its own touch handling. The
                    // cursor is shown again here because FinishEditing hides it.
                    args.Handled = false;
                    _editText.SetCursorVisible(true);
                };
            _editText.EditorAction += (sender, args) =>
                {
                    // KeyEvent.KeyCodeEnter unfortunately doesn't seem to make its way here.
                    if (args.ActionId == ImeAction.Done || (args.Event != null && args.Event.KeyCode == Keycode.Enter))
                    {
                        // Clearing focus here fires FocusChange. That calls FinishEditing(true),
                        // which hides the keyboard and cursor a second time without clearing focus
                        // again.
                        FinishEditing(false);
                        args.Handled = true;
                    }
                    else
                    {
                        args.Handled = false;
                    }
                };
            _editText.FocusChange += (sender, args) =>
                {
                    if (!args.HasFocus)
                        FinishEditing(true);
                };
            _editText.TextChanged += (sender, args) =>
                {
                    TextModel.SetText(_editText.Text);
                };
            Bind("IsEnabled"        , () =>
            {
                _editText.Clickable = Model.IsEnabled;
                _editText.Focusable = Model.IsEnabled;
                _editText.FocusableInTouchMode = Model.IsEnabled;
            });
            Bind("IsPassword"       , () =>
            {
                // Only the transformation depends on the flag; both branches keep plain text input
                // with suggestions turned off.
                if (TextModel.IsPassword)
                {
                    _editText.TransformationMethod = PasswordTransformationMethod.Instance;
                    _editText.SetRawInputType(InputTypes.ClassText | InputTypes.TextFlagNoSuggestions);
                }
                else
                {
                    _editText.TransformationMethod = null;
                    _editText.SetRawInputType(InputTypes.ClassText | InputTypes.TextFlagNoSuggestions);
                }
            });
        }

        KfTextModel TextModel { get { return (KfTextModel)Model; } }

        protected override TextView CreateTextView()
        {
            _editText = new EditText(Context);
            return _editText;
        }

        void FinishEditing(bool lostFocus)
        {
            var imm = (InputMethodManager)KfAndroidPlatform.Instance.Activity.GetSystemService(Android.Content.Context.InputMethodService);
            if (imm != null)
                imm.HideSoftInputFromWindow(WindowToken, 0);
            _editText.SetCursorVisible(false);
            // When focus was already lost, there is nothing to clear.
            if (!lostFocus)
                _editText.ClearFocus();
        }
    }
}
