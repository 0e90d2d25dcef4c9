/*
 * Extends the app contract with lifecycle calls, a menu given as attribute maps, menu press
 * handling, pop notification by level, and status updates.
 */
using Keysight.CommunicationsFabric.Debug;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using System.Collections.Generic;

namespace Keysight.TelleTra.Viewer
{
    public interface IHomeMApp : IMApp
    {
        void MAppStart();
        void MAppStop();
        void MAppActive();
        void MAppPopped(int mAppLevel);
        IList<ArgMap> MAppGetAppMenu();
        void MAppHandleMenuPress(int code, string label);

        void MAppStatusChange(ArgMap statusMap);
    }
}
