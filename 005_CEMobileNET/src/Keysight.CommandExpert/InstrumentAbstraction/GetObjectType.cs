/*
 * Delegate that supplies the target object on demand for Behavior and Entity.
 */
namespace Keysight.CommandExpert.InstrumentAbstraction
{
    public delegate object GetObjectType();
}
