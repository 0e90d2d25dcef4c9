/*
 * Supplies IDF and SDL model files from resources embedded in an assembly. A path is reduced to
 * its file name and looked up as a manifest resource. If none exists, the same name with ".gz"
 * appended is tried and read through a GZip decompressor. The repository reports an empty
 * documentation directory and a null search index path.
 */
using System;
using System.IO.Compression;
using Keysight.CommandExpert.DataModel.Scpi;

namespace Keysight.CommandExpert.Scpi.FileRepositories
{
    public class AssemblyResource : IFileRepository
    {
        public AssemblyResource(string idfFilename, System.Reflection.Assembly assembly)
        {
            IdfFilename = idfFilename;
            TargetAssembly = assembly;
        }

        public string IdfFilename { get; private set; }
        public System.Reflection.Assembly TargetAssembly { get; private set; }

        public string DocumentationDirectory
        {
            get { return String.Empty; }
        }

        public string SearchIndexingPath
        {
            get
            {
                return null;
            }
        }

        public DataModel.Scpi.IdfModel GetIdf()
        {
            DataModel.Scpi.IdfModel ret = new DataModel.Scpi.IdfModel();
            ret.Load(GetFile(IdfFilename));
            return ret;
        }

        public DataModel.Scpi.SdlModel GetSdl(string filepath)
        {
            DataModel.Scpi.SdlModel ret = new DataModel.Scpi.SdlModel();
            ret.Load(GetFile(filepath));
            return ret;
        }

        private System.IO.Stream GetFile(string filepath)
        {
            // Only the file name is used, so "models/a.sdl" and "a.sdl" find the same resource,
            // matched case-sensitively.
            System.IO.Stream instream = TargetAssembly.GetManifestResourceStream(System.IO.Path.GetFileName(filepath));
            if (instream == null)
            {
                // If we didn't find a resource with the real filename (to preserve case), look for a compressed one
                // and make a gzip stream from it.
                instream = TargetAssembly.GetManifestResourceStream(System.IO.Path.GetFileName(filepath) + ".gz");
                if (instream != null)
                {
                    instream = new GZipStream(instream, CompressionMode.Decompress);
                }
            }
            // Null when neither resource exists, and that null is what the Load calls above
            // receive.
            return instream;
        }

    }
}
