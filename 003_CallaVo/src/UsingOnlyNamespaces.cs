// Namespaces that 003's files name in `using` lines but from which no type is used: declared empty here.
namespace Keysight.CommandExpert.Base { }
namespace Keysight.CommandExpert.Base.XmlDataBase { }
namespace Keysight.CommandExpert.Base.XmlBasedCommandDriver { }
namespace Keysight.CommandExpert.Configuration { }
namespace Keysight.CommandExpert.OneWayCommandDriver { }
namespace Keysight.CommandExpert.XmlBasedDataModel { }
