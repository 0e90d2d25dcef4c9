namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP
{
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.AUTomatic;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.DELay;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.PLENgth;
    using Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.TAP.WIDTh;
    using Keysight.CommandExpert.DataModel;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Configures equalizer taps with a specified value. Default value is 0 V. When using the Tap Estimator feature, the updated tap coefficients are applied to the equalizer within one second after leaving the command area.
    /// </summary>
    /// <param name="tap">Specifies the feed-forward equalizer tap to configure. 1-16.</param>
    /// <param name="value">Tap value.</param>
    public class TAPClass

    {

        /// <summary>
        /// Null if the TAP lookup threw NullReferenceException; the children are still built, so
        /// their getters work even then.
        /// </summary>
        private IBehavior _behavior;

        private AUTomaticClass _AUTomaticField;

        private DELayClass _DELayField;

        private PLENgthClass _PLENgthField;

        private WIDThClass _WIDThField;

        internal TAPClass(ISource rh)
        {
            try
            {
                // Any exception other than NullReferenceException leaves the constructor before
                // the children are created.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:TAP")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
            // Built after the try block, so a missing TAP node does not stop them being created.
            this._AUTomaticField = new AUTomaticClass(rh);
            this._DELayField = new DELayClass(rh);
            this._PLENgthField = new PLENgthClass(rh);
            this._WIDThField = new WIDThClass(rh);
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :TAP
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Index 0 is the set syntax and index 1 the query syntax, the same numbers used
                // with Invoke.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :TAP
        /// </summary>
        public virtual int QueryTimeout

        {
            get
            {
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[1]).Timeout = value;
            }
        }
        public virtual AUTomaticClass AUTomatic

        {
            get
            {
                return this._AUTomaticField;
            }
        }
        public virtual DELayClass DELay

        {
            get
            {
                return this._DELayField;
            }
        }
        public virtual PLENgthClass PLENgth

        {
            get
            {
                return this._PLENgthField;
            }
        }
        public virtual WIDThClass WIDTh

        {
            get
            {
                return this._WIDThField;
            }
        }
        /// <summary>
        /// Configures equalizer taps with a specified value. Default value is 0 V. When using the Tap Estimator feature, the updated tap coefficients are applied to the equalizer within one second after leaving the command area.
        /// </summary>
        /// <param name="tap">Specifies the feed-forward equalizer tap to configure. 1-16.</param>
        /// <param name="value">Tap value.</param>
        public virtual void Command(int tap, double value)

        {
            // Argument order is tap then value; swapping them sends the value as the tap number.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Configures equalizer taps with a specified value. Default value is 0 V. When using the Tap Estimator feature, the updated tap coefficients are applied to the equalizer within one second after leaving the command area.
        /// </summary>
        /// <param name="tap">Specifies the feed-forward equalizer tap to configure. 1-16.</param>
        /// <param name="value">Tap value.</param>
        public virtual void Command(int tap, string value)

        {
            // Value as text lets a unit travel with it, e.g. "100mV" for 0.1 V.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Configures equalizer taps with a specified value. Default value is 0 V. When using the Tap Estimator feature, the updated tap coefficients are applied to the equalizer within one second after leaving the command area.
        /// </summary>
        /// <param name="tap">Specifies the feed-forward equalizer tap to configure. 1-16.</param>
        /// <param name="value">Tap value.</param>
        public virtual void Command(string tap, double value)

        {
            // Tap as text is forwarded unparsed; numbers outside 1-16 are not rejected here.
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Configures equalizer taps with a specified value. Default value is 0 V. When using the Tap Estimator feature, the updated tap coefficients are applied to the equalizer within one second after leaving the command area.
        /// </summary>
        /// <param name="tap">Specifies the feed-forward equalizer tap to configure. 1-16.</param>
        /// <param name="value">Tap value.</param>
        public virtual void Command(string tap, string value)

        {
            object[] args = new object[] {
                    tap,
                    value};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Only the tap number is sent; the reply in ret[0] must be a boxed double or the cast
        /// throws InvalidCastException.
        /// </summary>
        public virtual void Query(int tap, out double value)

        {
            object[] args = new object[] {
                    tap};
            object[] ret = this._behavior.Invoke(1, args);
            value = ((double)(ret[0]));
        }
        public virtual void Query(string tap, out double value)

        {
            object[] args = new object[] {
                    tap};
            object[] ret = this._behavior.Invoke(1, args);
            value = ((double)(ret[0]));
        }
        /// <summary>
        /// Optional with a null default lets callers that honor optional parameters omit tap; an
        /// int or string argument in C# binds to the typed overloads above.
        /// </summary>
        public virtual void Query([Optional()][DefaultParameterValueAttribute(null)] object tap, out double value)

        {
            object tempVar = tap;
            // DBNull.Value becomes null, so Invoke gets the same argument whether the caller
            // passed null or DBNull; == here is reference equality, which holds because
            // DBNull.Value is one shared instance.
            if ((tap == System.DBNull.Value))
            {
                tempVar = null;
            }
            object[] args = new object[] {
                    tempVar};
            object[] ret = this._behavior.Invoke(1, args);
            value = ((double)(ret[0]));
        }
    }
}
