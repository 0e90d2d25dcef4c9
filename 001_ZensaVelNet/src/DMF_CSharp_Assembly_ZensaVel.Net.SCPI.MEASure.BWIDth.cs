/*
 * Exposes the SCPI node MEASure:BWIDth as typed calls that each take a source and an idle time.
 * Every idle_time parameter comes in a double and a string overload. Both overloads build the same
 * two-element argument array, so the value reaches the behavior either as a boxed double or as a
 * string; no conversion happens here. The behavior is looked up once in the constructor. Indexes
 * 0, 1 and 2 are shared between Invoke and the Syntaxes entry behind each timeout property.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.BWIDth
{
    public class BWIDthClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// Looks the node up under the SCPI root; if the lookup throws NullReferenceException, the
        /// exception is caught and _behavior stays null.
        /// </summary>
        internal BWIDthClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI"
                                  , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:BWIDth")).Resource));
            }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Timeout of syntax 0, which is the entry both Command overloads invoke.
        /// </summary>
        public virtual int CommandTimeout
        {
            get
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        public virtual int QuerySendValidOnTimeout
        {
            get
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        public virtual int QuerySendValidOffTimeout
        {
            get
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }

        /// <summary>
        /// Slot order is source, then idle_time, the same order every query overload uses; Invoke
        /// reads the inputs by position.
        /// </summary>
        public virtual void Command(string source, double idle_time)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        public virtual void Command(string source, string idle_time)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Reads burst_width from output slot 0 and result_state from slot 1 of syntax 1. For
        /// example, an output of {2.5e-6, 0} gives burst_width 2.5e-6 and result_state 0.
        /// </summary>
        public virtual void QuerySendValidOn(string source, double idle_time, out double burst_width, out int result_state)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(1, inputArray);
            // Unboxing requires exact types: slot 0 must be a boxed double and slot 1 a boxed int,
            // or InvalidCastException follows.
            burst_width = ((double)(outputArray[0]));
            result_state = ((int)(outputArray[1]));
        }

        public virtual void QuerySendValidOn(string source, string idle_time, out double burst_width, out int result_state)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(1, inputArray);
            burst_width = ((double)(outputArray[0]));
            result_state = ((int)(outputArray[1]));
        }

        /// <summary>
        /// Syntax 2 returns only the width, so only output slot 0 is read; QuerySendValidOffTimeout
        /// governs this call.
        /// </summary>
        public virtual void QuerySendValidOff(string source, double idle_time, out double burst_width)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(2, inputArray);
            burst_width = ((double)(outputArray[0]));
        }

        /// <summary>
        /// Same inputs as the double overload, but idle_time is passed as a string rather than a
        /// number.
        /// </summary>
        public virtual void QuerySendValidOff(string source, string idle_time, out double burst_width)
        {
            object[] inputArray = new object[] { 
                        source
                        , 
                        idle_time};
            object[] outputArray = _behavior.Invoke(2, inputArray);
            burst_width = ((double)(outputArray[0]));
        }
    }
}
