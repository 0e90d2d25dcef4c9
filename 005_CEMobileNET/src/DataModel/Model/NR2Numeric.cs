namespace Keysight.CommandExpert.DataModel.Scpi
{
    /// <summary>
    /// Numeric values may be in fixed point or floating point formats with an explicitly placed decimal point and are used to represent fractional values. 
    /// Examples of NR2 format values: 15.5, +15.5, -15.5, .5, +.5, -.5, 15.
    /// </summary>
    public class NR2Numeric : ScpiFormat
    {
        #region Fields

        /// <summary>
        /// The NR2 numeric format name.
        /// </summary>
        public const string Name = "NR2Numeric";

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="NR2Numeric"/> class.
        /// </summary>
        public NR2Numeric()
        {
        }

        #region Properties

        /// <summary>
        /// Returns Name. The ResponseType setter switches on this same constant, so renaming it
        /// keeps both sides matched.
        /// </summary>
        public override string FormatName
        {
            get
            {
                return Name;
            }
        }

        #endregion
    }
}
