/*
 * Supplies helpers for popups built from view configuration: finding a child model by id and
 * pushing attribute changes into models. Every setter clears and refills one shared ArgMap before
 * calling SetAttributes, so one call's attributes never carry into the next.
 */
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfPopupModel
    {
        private readonly ArgMap _attrsTemp = new ArgMap();

        public KfPopupModel()
        {}

        protected T GetModelById<T>(GuiResources gr, ArgMap config, string id) where T : KfModel
        {
            // Returns null when the id is not found or no "view" is stored; the cast to T throws
            // if the model has a different type.
            ArgMap cfg = gr.FindById(config, id);
            if (cfg == null)
            {
                return null;
            }
            var comp = (IKfComponent)cfg["view"];
            return (comp != null) ? (T)comp.Model : null;
        }

        protected ArgMap GetConfig(GuiResources gr, string id)
        {
            return gr.FindById(null, id);
        }
        protected void SetAttributes(KfModel model, params object[] vals)
        {
            _attrsTemp.Clear();
            // vals holds alternating keys and values, and an odd trailing element is ignored, so
            // three items set one attribute.
            for (int ii = 1; ii < vals.Length; ii += 2)
            {
                _attrsTemp[(string)vals[ii - 1]] = vals[ii];
            }
            model.SetAttributes(_attrsTemp);
        }

        protected void SetVisibility(KfModel model, bool visible)
        {
            _attrsTemp.Clear();
            _attrsTemp["visibility"] = visible ? "visible" : "invisible";
            model.SetAttributes(_attrsTemp);
        }

        protected void SetGone(KfModel model, bool visible)
        {
            _attrsTemp.Clear();
            _attrsTemp["visibility"] = visible ? "visible" : "gone";
            model.SetAttributes(_attrsTemp);
        }

        protected void SetText(KfModel model, string text, int size = -1, bool visible = true)
        {
            _attrsTemp.Clear();
            // The text is made visible unless visible is false, which removes it from the layout;
            // textSize is set only for positive sizes.
            _attrsTemp["visibility"] = visible ? "visible" : "gone";
            _attrsTemp["text"] = text;
            if (size > 0)
            {
                _attrsTemp["textSize"] = size;
            }
            model.SetAttributes(_attrsTemp);
        }
    }
}
