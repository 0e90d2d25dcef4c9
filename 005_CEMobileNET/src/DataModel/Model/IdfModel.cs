namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// The IDF root node model. This is the root item in the hierarchy.
    /// </summary>
    public class IdfModel : IdfModelItem, IDocument
    {
        #region Fields

        /// <summary>
        /// Defines what the latest schema version is.
        /// </summary>
        public const string LatestSchemaVersion = "2.1";

        /// <summary>
        /// These constants define the major/minor version. When these values change it may break compatatibility with third party tools.
        /// </summary>
        private static int _major = -1;

        /// <summary>
        /// These constants define the major/minor version. When these values change it may break compatatibility with third party tools.
        /// </summary>
        private static int _minor = -1;

        /// <summary>
        /// The name of the Name property.
        /// </summary>
        public const string NameProperty = "Name";

        /// <summary>
        /// The name of the Description property.
        /// </summary>
        public const string DescriptionProperty = "Description";

        /// <summary>
        /// The name of the FirmwareVersion property.
        /// </summary>
        public const string FirmwareVersionProperty = "FirmwareVersion";

        /// <summary>
        /// The name of the SupportedModels property.
        /// </summary>
        public const string SupportedModelsProperty = "SupportedModels";

        /// <summary>
        /// The name of the Guid property.
        /// </summary>
        public const string GuidProperty = "Guid";

        /// <summary>
        /// The name of the ShortName property.
        /// </summary>
        public const string ShortNameProperty = "ShortName";

        /// <summary>
        /// The name of the RevisionNumber property.
        /// </summary>
        public const string RevisionNumberProperty = "RevisionNumber";

        /// <summary>
        /// The name of the RevisionComment property.
        /// </summary>
        public const string RevisionCommentProperty = "RevisionComment";

        /// <summary>
        /// The name of the ReleaseDate property.
        /// </summary>
        public const string ReleaseDateProperty = "ReleaseDate";

        /// <summary>
        /// The name of the SchemaVersion property.
        /// </summary>
        public const string SchemaVersionProperty = "SchemaVersion";

        /// <summary>
        /// The name of the SdlSchemaVersion property.
        /// </summary>
        public const string SdlSchemaVersionProperty = "SdlSchemaVersion";

        /// <summary>
        /// The name of the ErrorHandling property.
        /// </summary>
        public const string ErrorHandlingProperty = "ErrorHandling";

        /// <summary>
        /// The name of the Files property.
        /// </summary>
        public const string FilesProperty = "Files";

        /// <summary>
        /// Stores the Name instance to serialize.
        /// </summary>
        private string _name;

        /// <summary>
        /// Stores the ShortName instance to serialize.
        /// </summary>
        private string _shortName;

        /// <summary>
        /// Stores the Description instance to serialize.
        /// </summary>
        private string _description;

        /// <summary>
        /// Stores the FirmwareVersion instance to serialize.
        /// </summary>
        private string _firmwareVersion;

        /// <summary>
        /// Stores the SupportedModels instance to serialize.
        /// </summary>
        private string _supportedModels;

        /// <summary>
        /// Stores the Guid instance to serialize.
        /// </summary>
        private Guid _guid;

        /// <summary>
        /// Stores the Revision instance to serialize.
        /// </summary>
        private int _revisionNumber;

        /// <summary>
        /// Stores the RevisionComment instance to serialize.
        /// </summary>
        private string _revisionComment;

        /// <summary>
        /// Stores the ReleaseDate instance to serialize.
        /// </summary>
        private DateTime? _releaseDate;

        /// <summary>
        /// Stores the SchemaVersion instance to serialize.
        /// </summary>
        private string _schemaVersion;

        /// <summary>
        /// Stores the SdlSchemaVersion instance to serialize.
        /// </summary>
        private string _sdlSchemaVersion;

        /// <summary>
        /// Stores the SourceFiles instance to serialize.
        /// </summary>
        private ItemCollection<FileModel> _files;

        /// <summary>
        /// Stores the ErrorHandling instance to serialize.
        /// </summary>
        private ErrorHandling _errorHandling;

        /// <summary>
        /// Backing fields for FilePath, IsDirty and IsConverted. These have no name constants;
        /// their setters pass literal names to SetProperty.
        /// </summary>
        private string _filepath;
        private bool _isDirty;
        private bool _isConverted;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="IdfModel"/> class.
        /// </summary>
        public IdfModel()
        {
            // The collection is created once here and owned by this model under the Files name.
            // The private Files setter refills it through Set, so this instance is the one always
            // handed out.
            _files = new ItemCollection<FileModel>(FilesProperty, this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the major version of the schema.
        /// </summary>
        public static int MajorVersion
        {
            get
            {
                // -1 marks "not parsed yet". One parse fills both _major and _minor, so whichever
                // getter runs first also initializes the other.
                if (_major == -1)
                {
                    // Parses LatestSchemaVersion, not the SchemaVersion of any particular
                    // document. These values therefore describe the newest schema this code knows.
                    Helper.ParseSchemaVersion(LatestSchemaVersion, out _major, out _minor);
                }

                return _major;
            }
        }

        /// <summary>
        /// Gets the minor version of the schema.
        /// </summary>
        public static int MinorVersion
        {
            get
            {
                // Same lazy parse as MajorVersion; it rewrites both fields.
                if (_minor == -1)
                {
                    Helper.ParseSchemaVersion(LatestSchemaVersion, out _major, out _minor);
                }

                return _minor;
            }
        }

        #endregion

        #region Overrides.

        /// <summary>
        /// Children are reported in this order: base items first, then ErrorHandling if present,
        /// then each file in list order.
        /// </summary>
        protected override void OnGetChildItems(ICollection<DataModelItem> items)
        {
 	        base.OnGetChildItems(items);

            // ErrorHandling is optional. When it is null, it is left out of the children.
            if (ErrorHandling != null)
            {
                items.Add(ErrorHandling);
            }

            foreach (FileModel file in this.Files)
            {
                items.Add(file);
            }
        }

        /// <summary>
        /// This is the location used by the parameterless Save extension. It has no name constant,
        /// so the literal passed to SetProperty is the property's own name.
        /// </summary>
        public string FilePath
        {
            get
            {
                return _filepath;
            }
            set
            {
                SetProperty("FilePath", ref _filepath, value);
            }
        }

        /// <summary>
        /// Cleared together with IsConverted by the parameterless Save, after the file has been
        /// written.
        /// </summary>
        [Metadata]
        public bool IsDirty
        {
            get
            {
                return _isDirty;
            }
            set
            {
                SetProperty("IsDirty", ref _isDirty, value);
            }
        }

        /// <summary>
        /// Also cleared by the parameterless Save, so a saved model no longer reports itself as
        /// converted.
        /// </summary>
        public bool IsConverted
        {
            get
            {
                return _isConverted;
            }
            set
            {
                SetProperty("IsConverted", ref _isConverted, value);
            }
        }

        /// <summary>
        /// Gets or sets the instrument name.
        /// </summary>
        public String Name
        {
            get
            {
                return _name;
            }
            set
            {
                SetProperty(NameProperty, ref _name, value);
            }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description
        {
            get
            {
                return _description;
            }
            set
            {
                SetProperty(DescriptionProperty, ref _description, value);
            }
        }

        /// <summary>
        /// Gets or sets the firmware version.
        /// </summary>
        public String FirmwareVersion
        {
            get
            {
                return _firmwareVersion;
            }
            set
            {
                SetProperty(FirmwareVersionProperty, ref _firmwareVersion, value);
            }
        }

        /// <summary>
        /// Gets or sets the guid.
        /// </summary>
        public Guid Guid
        {
            get
            {
                return _guid;
            }
            set
            {
                SetProperty(GuidProperty, ref _guid, value);
            }
        }

        /// <summary>
        /// Gets or sets the supported models.
        /// </summary>
        public string SupportedModels
        {
            get
            {
                return _supportedModels;
            }
            set
            {
                SetProperty(SupportedModelsProperty, ref _supportedModels, value);
            }
        }

        public string ShortName
        {
            get
            {
                return _shortName;
            }
            set
            {
                SetProperty(ShortNameProperty, ref _shortName, value);
            }
        }

        /// <summary>
        /// Gets or sets the revision.
        /// </summary>
        public int RevisionNumber
        {
            // Starts at 0 until InitializeToDefaults sets it to 1. The Save extensions shown never
            // change it.
            get
            {
                return _revisionNumber;
            }
            set
            {
                SetProperty(RevisionNumberProperty, ref _revisionNumber, value);
            }
        }

        public string RevisionComment
        {
            get
            {
                return _revisionComment;
            }
            set
            {
                SetProperty(RevisionCommentProperty, ref _revisionComment, value);
            }
        }

        /// <summary>
        /// Gets or sets the release date.
        /// </summary>
        public DateTime? ReleaseDate
        {
            // Null means no release date has been recorded.
            get
            {
                return _releaseDate;
            }
            set
            {
                SetProperty(ReleaseDateProperty, ref _releaseDate, value);
            }
        }

        /// <summary>
        /// Gets or sets the schema version.
        /// </summary>
        public string SchemaVersion
        {
            // A per-document value, distinct from the static LatestSchemaVersion that MajorVersion
            // and MinorVersion parse.
            get
            {
                return _schemaVersion;
            }
            set
            {
                SetProperty(SchemaVersionProperty, ref _schemaVersion, value);
            }
        }

        /// <summary>
        /// Gets or sets the SDL version.
        /// </summary>
        public string SdlSchemaVersion
        {
            get
            {
                return _sdlSchemaVersion;
            }
            set
            {
                SetProperty(SdlSchemaVersionProperty, ref _sdlSchemaVersion, value);
            }
        }

        /// <summary>
        /// Gets or sets the error handling.
        /// </summary>
        public ErrorHandling ErrorHandling
        {
            get
            {
                return _errorHandling;
            }
            set
            {
                SetProperty(ErrorHandlingProperty, ref _errorHandling, value);
            }
        }

        /// <summary>
        /// Gets the file list.
        /// </summary>
        public IList<FileModel> Files
        {
            // Returned as an IList over the owned collection, so callers edit the model's files in
            // place.
            get
            {
                return _files;
            }
            // Private and routed through Set, so outside code cannot swap out the collection
            // instance.
            private set
            {
                _files.Set(value);
            }
        }

        #endregion

        #region Functions

        /// <summary>
        /// Enables events in the model. Typically used to signify end of loading.
        /// </summary>
        public void EnableEvents()
        {
            // Only turns events on. Nothing in this class turns them off again.
            this.EventsEnabled = true;
        }

        #endregion
    }
}
