// Namespaces that 001's generated files name in `using` lines but take no type from.
// Declared empty here so those lines compile; nothing is defined in them.
namespace Keysight.CommandExpert.Types { }
namespace Keysight.CommandExpert.DataTypes { }
namespace Keysight.CommandExpert.ScpiManagement.Types { }
namespace Keysight.CommandExpert.Engine.CApp.DataAccess { }
namespace Keysight.CommandExpert.FolderModel { }
namespace Keysight.CommandExpert.HardwareModel { }
namespace Keysight.CommandExpert.CommunicationModel { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Tractor { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.UI { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Formatters { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Visitors { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Registers { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Scpi.Protocol { }
namespace Keysight.CommandExpert.Scpi.PersonalityEngine { }
namespace Keysight.CommandExpert.Metadata.VisualTest { }
namespace Keysight.CommandExpert.Metadata.UnitTesting { }
namespace Keysight.CommandExpert.Metadata.TextBlock { }
namespace Keysight.CommandExpert.Metadata.Synchronization { }
namespace Keysight.CommandExpert.Metadata.HelpHyperLink { }
namespace Keysight.CommandExpert.Metadata.ExampleShell { }
namespace Keysight.CommandExpert.Metadata.Deprecated { }
namespace Keysight.CommandExpert.Metadata.ContextHelp { }
