/*
 * A label view that only supplies a number box model.
 */
using Keysight.TelleTra.Viewer.ViewModels;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfNumberBoxView : KfLabelView
    {
        public KfNumberBoxView()
            : base(new KfNumberBoxModel())
        {
        }
    }
}
