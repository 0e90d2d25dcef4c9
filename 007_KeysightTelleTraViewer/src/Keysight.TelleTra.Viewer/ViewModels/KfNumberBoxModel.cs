/*
 * Number box that opens a numeric keypad on tap. It marks itself as tappable, and `OnTap` runs the
 * base label's tap handling before showing the keypad model, which the constructor creates bound
 * to this box.
 */
using Keysight.CommunicationsFabric.Protocol;

using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfNumberBoxModel : KfLabelModel
    {
        readonly KfNumericKeypadModel _keypadModel;

        public KfNumberBoxModel()
        {
            _keypadModel = new KfNumericKeypadModel(this);
        }

        protected override bool RespondsToTap { get { return true; } }
        protected internal override void OnTap()
        {
            base.OnTap();
            _keypadModel.ShowKeypad();
        }
    }
}
