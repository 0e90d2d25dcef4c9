using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.FileRepositories
{
    /// <summary>
    /// Where a source's IDF, SDL files and documentation come from.
    /// </summary>
    public interface IFileRepository
    {
        string DocumentationDirectory { get; }

        string SearchIndexingPath { get; }

        /// <summary>
        /// One IDF per repository; SDL files are fetched by path.
        /// </summary>
        IdfModel GetIdf();

        SdlModel GetSdl(string filepath);
    }
}
