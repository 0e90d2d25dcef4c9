namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Language file kinds, as IdfFileType values.
    /// </summary>
    public static class LanguageFileType
    {
        public const IdfFileType SDL = IdfFileType.Sdl;
    }
}
