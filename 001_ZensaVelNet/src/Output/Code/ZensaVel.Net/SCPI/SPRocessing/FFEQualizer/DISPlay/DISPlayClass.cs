using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.SPRocessing.FFEQualizer.DISPlay
{
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Turns the parameter view of the equalizer on or off.
    /// </summary>
    /// <param name="boolean">Boolean value. Valid values are: 1,0,ON,OFF,true,false.Default value is OFF.</param>
    public class DISPlayClass

    {

        /// <summary>
        /// Null if the node lookup threw NullReferenceException; every member then throws it.
        /// </summary>
        private IBehavior _behavior;

        internal DISPlayClass(ISource rh)
        {
            try
            {
                // Only NullReferenceException is absorbed; other failures leave the constructor.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SPRocessing:FFEQualizer:DISPlay")).Resource;
            }
            catch (System.NullReferenceException)
            {
            }
        }
        /// <summary>
        /// Gets or sets the command timeout associated to :DISPlay
        /// </summary>
        public virtual int CommandTimeout

        {
            get
            {
                // Syntax 0 is the set form and syntax 1 the query form; the Invoke calls use the
                // same indices.
                return ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout;
            }
            set
            {
                ((IScpiBehaviorDescription)this._behavior.Syntaxes[0]).Timeout = value;
            }
        }
        /// <summary>
        /// Gets or sets the query timeout associated to :DISPlay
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
        /// <summary>
        /// Turns the parameter view of the equalizer on or off.
        /// </summary>
        /// <param name="boolean">Boolean value. Valid values are: 1,0,ON,OFF,true,false.Default value is OFF.</param>
        public virtual void Command(bool boolean)

        {
            // Three overloads reach the same syntax: bool, int (1 or 0) and string (ON, OFF, true,
            // false, 1, 0).
            object[] args = new object[] {
                    boolean};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Turns the parameter view of the equalizer on or off.
        /// </summary>
        /// <param name="boolean">Boolean value. Valid values are: 1,0,ON,OFF,true,false.Default value is OFF.</param>
        public virtual void Command(int boolean)

        {
            // An int other than 1 or 0 is passed as given; no mapping to on or off happens here.
            object[] args = new object[] {
                    boolean};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Turns the parameter view of the equalizer on or off.
        /// </summary>
        /// <param name="boolean">Boolean value. Valid values are: 1,0,ON,OFF,true,false.Default value is OFF.</param>
        public virtual void Command(string boolean)

        {
            object[] args = new object[] {
                    boolean};
            this._behavior.Invoke(0, args);
        }
        /// <summary>
        /// Turns the parameter view of the equalizer on or off.
        /// </summary>
        public virtual void Query(out bool display)

        {
            object[] args = new object[] {
                };
            object[] ret = this._behavior.Invoke(1, args);
            // The reply must already be a boxed bool; a boxed 1 or 0 would throw
            // InvalidCastException here.
            display = ((bool)(ret[0]));
        }
    }
}
