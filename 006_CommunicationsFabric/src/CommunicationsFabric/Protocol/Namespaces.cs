// Namespaces that the project's files import (with `using`) but take no type from.
// Each holds one internal marker type so that the namespace exists for the compiler.
namespace Keysight.CommunicationsFabric { internal static class NamespaceMarker { } }
namespace Keysight.CommunicationsFabric.Debug { internal static class NamespaceMarker { } }
namespace Keysight.CommunicationsFabric.Pattern { internal static class NamespaceMarker { } }
namespace Keysight.CommunicationsFabric.Animations { internal static class NamespaceMarker { } }
namespace Keysight.CommunicationsFabric.Instrument { internal static class NamespaceMarker { } }
namespace Keysight.TelleTra.GuiAppLibrary { internal static class NamespaceMarker { } }
namespace Keysight.TelleTra.App.Controls { internal static class NamespaceMarker { } }
namespace Keysight.TelleTra.Viewer.KfAndroid.Engine.Media { internal static class NamespaceMarker { } }
