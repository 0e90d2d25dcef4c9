// Namespaces that 002's generated files name in `using` lines but take no type from.
// Declared empty here so those lines compile; nothing is defined in them.
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Arguments { }
namespace Keysight.CommandExpert.Base { }
namespace Keysight.CS.CEApi { }
namespace Keysight.CommandExpert.Messages { }
namespace Keysight.CommandExpert.Scpi.PseudoSections { }
namespace Keysight.CommandExpert.Scpi.Lexicon { }
namespace Keysight.CommandExpert.Scpi.Constraints { }
namespace Keysight.CommandExpert.Scpi.Syntax { }
namespace Keysight.CommandExpert.Scpi.Nodes { }
namespace Keysight.CommandExpert.InstrumentAbstraction.Description { }
namespace ModelTreeInterface { }
namespace Keysight.CommandExpert.InstrumentEvents { }
namespace Keysight.CommandExpert.Compatibility { }
namespace Keysight.CommandExpert.Generic { }
namespace Keysight.CommandExpert.MdfEvents { }
namespace Keysight.CommandExpert.Cloud { }
namespace Keysight.CommandExpert.Types.Reflection { }
namespace Keysight.CommandExpert.Types.Properties { }
namespace Keysight.CommandExpert.Reflection { }
namespace Keysight.CommandExpert.ScpiNet { }
namespace Keysight.CommandExpert.Utilities.Enums { }
namespace Keysight.CommandExpert.CommonModel { }
namespace Keysight.CommandExpert.SystemModel { }
