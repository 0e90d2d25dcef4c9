/*
 * Builds a ready-to-use SCPI execution source from an IDF file stored as a resource inside an
 * assembly. The IDF is read first, and each SDL file it lists is loaded and attached to its entry.
 * Then a connection is created for the fixed-up identifier, and a ScpiExecution is built over it
 * and initialized with the IDF and SDL models. If anything fails after the connection exists,
 * whichever object was created last is disposed before the error is rethrown. Failures other than
 * CommandExpertException are wrapped in a SourceLoadException that names the IDF path.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Keysight.CommandExpert.DataModel.Scpi;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.Scpi.FileRepositories;

namespace Keysight.CommandExpert.Scpi
{
    public static class ScpiExecutionFactory
    {
        /// <summary>
        /// Timeout applied when a caller passes -1, which the shorter CreateSource overload always
        /// does.
        /// </summary>
        public const int DefaultConnectionTimeout = 10000;

        public static ISource CreateSource(Assembly ass, string location, string idfFile, RHFlags flags)
        {
            return CreateSource(ass, location, idfFile, flags, -1);
        }
        /// <summary>
        /// Returns null, without opening any connection, when the repository yields no IDF model.
        /// </summary>
        public static ISource CreateSource(Assembly ass, string location, string idfFile, RHFlags flags, int timeout)
        {
            string identifier = ScpiHelper.FixIdentifier(location);

            IFileRepository fileRepository = new AssemblyResource(idfFile, ass);

            if (timeout == -1)
                timeout = DefaultConnectionTimeout;

            IdfModel idfModel = fileRepository.GetIdf();
            if (idfModel == null)
            {
                return null;
            }

            try
            {
                var sdlFiles = new List<SdlModel>();
                // SDL files are loaded before any connection is opened, so a missing SDL fails
                // without touching the instrument.
                LoadFiles(idfModel, fileRepository, sdlFiles, flags);
                IScpiConnection connection = null;
                ScpiExecution execution = null;
                try
                {
                    connection = ScpiHelper.CreateScpiConnection(identifier, flags, timeout);
                    execution = new ScpiExecution(
                        idfModel.Name,
                        connection,
                        fileRepository.DocumentationDirectory,
                        null,
                        flags);

                    // Initialize receives the same SDL list that LoadFiles filled, in IDF order.
                    execution.Initialize(idfModel, sdlFiles);

                    // The search indexing path is copied only when the Runtime flag is absent.
                    if ((flags & RHFlags.Runtime) != RHFlags.Runtime)
                        execution.SearchIndexingPath = fileRepository.SearchIndexingPath;

                    return execution;
                }
                catch
                {
                    // Dispose the Command Generator only if it's already been created, if not then
                    // Dispose the connection.
                    if (execution != null)
                        execution.Dispose();
                    else if (connection != null)
                        connection.Dispose();
                    throw;
                }
            }
            catch (CommandExpertException)
            {
                throw;
            }
            catch (Exception e)
            {
                string message = string.Format("Unable to load IDF at '{0}'", idfModel.FilePath);
                throw new SourceLoadException(message, e);
            }
        }

        /// <summary>
        /// Walks the IDF file entries, skips those that are not SDL, and stores each loaded SDL
        /// both on its entry's Document and in the caller's list; a null result from the repository
        /// throws at once.
        /// </summary>
        private static void LoadFiles(IdfModel idfModel, IFileRepository repository, IList<SdlModel> sdlFiles, RHFlags flags)
        {
            foreach (var file in idfModel.Files)
            {
                if (file.FileType == LanguageFileType.SDL)
                {
                    var sdl = repository.GetSdl(file.FileName);
                    if (sdl == null)
                    {
                        throw new SourceLoadException("Unable to load file: " + file.FileName);
                    }
                    file.Document = sdl;
                    sdlFiles.Add(sdl);
                }
            }
        }
    }
}
