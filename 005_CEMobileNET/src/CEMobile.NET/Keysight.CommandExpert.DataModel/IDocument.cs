namespace Keysight.CommandExpert.DataModel
{
    /// <summary>
    /// A document root: a loaded IDF or SDL file.
    /// </summary>
    public interface IDocument
    {
        string FilePath { get; set; }

        bool IsDirty { get; set; }

        bool IsConverted { get; set; }
    }
}
