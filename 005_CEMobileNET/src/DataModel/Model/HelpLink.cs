/*
 * Holds one help link as a model item: its name, its path and an end anchor. Name and path can
 * never be null: the constructor checks the name and starts the path as an empty string, and both
 * setters reject null before storing. The end anchor has no such guard, starts as null and accepts
 * null. Each setter stores its value through SetProperty under the matching name constant below.
 */
namespace Keysight.CommandExpert.DataModel.Scpi
{
    using System;

    /// <summary>
    /// The help link model contains the link contents.
    /// </summary>
    public class HelpLink : SdlModelItem
    {
        #region Fields

        /// <summary>
        /// Each constant is the name passed to SetProperty by the setter of the same name.
        /// </summary>
        public const string EndAnchorProperty = "EndAnchor";
        public const string LinkNameProperty = "LinkName";
        public const string LinkPathProperty = "LinkPath";

        private string _endAnchor;
        private string _linkName;
        private string _linkPath;

        #endregion

        #region Constructors.
        /// <summary>
        /// Only the name is needed to build a link; a null name throws before any field is set.
        /// </summary>
        public HelpLink(string linkName)
        {
            if (linkName == null) 
            {
                throw new ArgumentNullException("linkName");
            }

            _linkName = linkName;
            // The path starts empty rather than null, so it matches the setter's rule that the
            // path is never null; the end anchor is left null.
            _linkPath = string.Empty;
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the end anchor.
        /// </summary>
        public string EndAnchor
        {
            get
            {
                return _endAnchor;
            }
            set
            {
                // No null check here, so the end anchor may be cleared to null, unlike the name
                // and path.
                this.SetProperty(EndAnchorProperty, ref _endAnchor, value);
            }
        }

        /// <summary>
        /// Gets or sets the link name.
        /// </summary>
        public string LinkName
        {
            get
            {
                return _linkName;
            }
            set
            {
                // Rejecting null here keeps the name non-null for the object's whole life, since
                // the constructor enforces the same rule.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.SetProperty(LinkNameProperty, ref _linkName, value);
            }
        }

        /// <summary>
        /// Gets or sets the link path.
        /// </summary>
        public string LinkPath
        {
            get
            {
                return _linkPath;
            }
            set
            {
                // Same rule as the name: a null path throws, so callers must pass an empty string
                // to clear it.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }

                this.SetProperty(LinkPathProperty, ref _linkPath, value);
            }
        }

        #endregion
    }
}
