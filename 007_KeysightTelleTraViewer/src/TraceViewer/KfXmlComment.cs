/*
 * Declares a KfModel subtype that adds no members or behaviour.
 */
using Keysight.TelleTra.App;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfXmlComment : KfModel
    {
        public KfXmlComment()
        {
        }
    }
}
