/*
 * Kinds of IDF file: an SDL language file or documentation.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    public enum IdfFileType
    {
        Sdl,
        Documentation
    }
}
