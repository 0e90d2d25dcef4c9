namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.CALibrate.TIME {
    
    
    /// <summary>
    /// Cal Time description
    /// </summary>
    public class TIMEClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal TIMEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A failed node lookup is swallowed, leaving _behavior null; QueryTimeout and Query
            // then throw NullReferenceException.
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("CALibrate:TIME")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets a value for the response timeout in milliseconds when using CALibrate:TIME.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Index 0 is the only syntax here and it is the query form, so this value governs
                // Query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// CALibrate:TIME?
        /// </summary>
        /// <param name="hours"> The number of complete hours that have elapsed since the last function  time calibration.  This value is an ascii integer representation of a Nradix number (base 2, 8, 10, or 16)</param>
        /// <param name="minutes"> The remaining number of minutes plus the current number of hours since the last function  time calibration.</param>
        /// <param name="seconds"> The number of milliseconds since the last function time calibration.  This value is a number expressed in milliseconds in floating point form</param>
        public virtual void Query(out int hours, out int minutes, out int seconds) {
            // The query takes no input parameters.
            object[] inArray = new object[0];
            object[] exArray = this._behavior.Invoke(0, inArray);
            // Order in exArray is hours, minutes, seconds. Each element is unboxed, so it must be
            // a boxed int exactly; a boxed double or long throws InvalidCastException, and a null
            // element throws NullReferenceException.
            hours = ((int)(exArray[0]));
            minutes = ((int)(exArray[1]));
            seconds = ((int)(exArray[2]));
        }
    }
}
