using System;
using Keysight.CommunicationsFabric.Protocol;


namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>ViewerConnectEventArgs provides a parameter object for the event
    ///     handlers that manage creation of Parameter objects in views.
    /// </summary>  
    /// <remarks>If a Parameter has a View defined, the application plugin
    ///   management code will notify your plugin whenever a new Endpoint makes a
    ///     subscription request to the managed Parameter, and if a
    ///     Parameter needs to be revealed in a particular view
    ///     (to provide vector-size management functionality).
    ///     <br />
    ///     When a plugin has multi-endpoint capability, the plugin's framework code needs
    ///     to be aware of how that multi-endpoint control is organized, to
    ///     determine which Parameters are used for shared data, and which Parameters
    ///     will be needed for each Endpoint's view.  This is accomplished with the MViewerConnect callback.
    /// </remarks>    
    public class ViewerConnectEventArgs : EventArgs
    {
        private bool isDisconnecting;
        private string viewerId;
        private IParameter sharedParameter;
        private IParameter viewerParameter;

        /// <summary>
        /// Internal, so only this library builds viewer-connect event args and plugins only receive
        /// them. Null parameters are stored as given, with no check.
        /// </summary>
        internal ViewerConnectEventArgs(bool isDisconnecting, string viewerId, IParameter sharedParameter, IParameter viewerParameter)
        {
            this.IsDisconnecting = isDisconnecting;
            this.ViewerId = viewerId;
            this.SharedParameter = sharedParameter;
            this.ViewerParameter = viewerParameter;
        }
        /// <summary>
        /// These setters are private and only the constructor calls them, so each value is fixed
        /// once the event args exist.
        /// </summary>
        private bool IsDisconnecting
        {
            set
            {
                isDisconnecting = value;
            }
        }
        private string ViewerId
        {
            set
            {
                viewerId = value;
            }
        }
        private IParameter SharedParameter
        {
            set
            {
                sharedParameter = value;
            }
        }
        private IParameter ViewerParameter
        {
            set
            {
                viewerParameter = value;
            }
        }
    }
}
