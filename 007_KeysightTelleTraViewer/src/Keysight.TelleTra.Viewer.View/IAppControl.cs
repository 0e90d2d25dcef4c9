/*
 * Exposes host services to an app: system properties and app config maps, resource loading, a
 * browser, pushing and popping apps, and whether home is active.
 */
using Keysight.CommunicationsFabric.Debug;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer
{
    public interface IAppControl
    {
        ArgMap SystemProperties { get; }
        ArgMap AppConfig { get; }
        byte[] LoadResource(string name);
        void StartWebBrowser(string url);
        void PushMApp(ArgMap mAppInfo);
        void PopMApp(int level = -1);
        bool IsHomeActive { get; }
        void EnableMAppData();
    }
}
