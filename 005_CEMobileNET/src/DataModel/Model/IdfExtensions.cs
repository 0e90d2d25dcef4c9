namespace Keysight.CommandExpert.DataModel.Scpi
{
    using Keysight.CommandExpert.DataModel.Serialization;
    using System;
    using System.IO;
    using System.Text;

    /// <summary>
    /// Provides extension methods for the IdfModel class.
    /// </summary>
    public static class IdfExtensions
    {
        /// <summary>
        /// Loads an IDF model from the specified file.
        /// </summary>
        /// <param name="idf">The instrument description file.</param>
        public static void Load(this IdfModel idf, string filePath)
        {
            //load the instrument description from XML...
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            // Each load creates a new serializer and fills the model that is passed in. The
            // caller's reference still points to the same instance afterwards.
            serializer.LoadFromFile(idf, filePath);
        }

        /// <summary>
        /// Loads an IDF model from the specified stream.
        /// </summary>
        /// <param name="idf">The instrument description file.</param>
        public static void Load(this IdfModel idf, Stream stream)
        {
            //load the instrument description from XML...
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            serializer.LoadFromStream(idf, stream);
        }

        /// <summary>
        /// Loads an IDF model from the specified string.
        /// </summary>
        /// <param name="idf">The instrument description file.</param>
        /// <param name="text">The string to load from.</param>
        public static void LoadFromString(this IdfModel idf, String text)
        {
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            serializer.LoadFromText(idf, text);
        }

        /// <summary>
        /// Saves the IDF model to its file path.
        /// </summary>
        /// <param name="idf">The instrument description file.</param>
        public static void Save(this IdfModel idf)
        {
            // Writes through the string overload to FilePath. The flags are cleared only after
            // SaveToFile returns, so a save that throws leaves IsDirty and IsConverted as they
            // were.
            Save(idf, idf.FilePath);
            idf.IsConverted = false;
            idf.IsDirty = false;
        }

        /// <summary>
        /// Saves the IDF model to the specified file.
        /// </summary>
        /// <param name="filePath">The path to save the file to.</param>
        public static void Save(this IdfModel idf, string filePath)
        {
            // Unlike the parameterless Save, this overload and the stream and builder overloads
            // leave IsDirty and IsConverted untouched.
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            serializer.SaveToFile(idf, filePath);
        }

        /// <summary>
        /// Saves the IDF model to the specified stream.
        /// </summary>
        /// <param name="stream">The stream to save to.</param>
        public static void Save(this IdfModel idf, Stream stream)
        {
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            serializer.SaveToStream(idf, stream);
        }

        /// <summary>
        /// Saves the IDF model to the specified string.
        /// </summary>
        /// <param name="builder">The string builder to save to</param>
        public static void Save(this IdfModel idf, StringBuilder builder)
        {
            IdfXmlSerializer serializer = new IdfXmlSerializer();
            serializer.SaveToText(idf, builder);
        }

        /// <summary>
        /// Initializes an IDF model to a set of default values.
        /// </summary>
        /// <param name="name">The name of the IDF.</param>
        public static void InitializeToDefaults(this IdfModel idf, string name)
        {
            // Sets only these fields. Files and ErrorHandling are left as they are.
            idf.Name = name;
            idf.ShortName = "New Short Name";
            idf.FirmwareVersion = "1.0.0.0";
            // Creates a fresh Guid on every call, so re-initializing an existing model gives it a
            // new identity.
            idf.Guid = Guid.NewGuid();
            idf.RevisionNumber = 1;
            // SchemaVersion takes the latest constant. SdlSchemaVersion is a separate literal that
            // does not follow it.
            idf.SchemaVersion = IdfModel.LatestSchemaVersion; 
            idf.SdlSchemaVersion = "1.2";
            idf.DesignMetadata["Status"] = "New";
        }
    }
}
