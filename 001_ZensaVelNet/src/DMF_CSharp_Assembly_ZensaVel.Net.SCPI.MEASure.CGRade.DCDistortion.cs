/*
 * Binds the SCPI node MEASure:CGRade:DCDistortion. Every call, including both queries, sends one
 * format string as its only input, so the same format value can be given to the set form and to
 * either query. The query on index 1 also returns a result state, and the one on index 2 returns
 * only the value. Timeouts are kept per syntax index on the resolved behavior.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.DCDistortion
{
    public class DCDistortionClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// The lookup happens once; a caught NullReferenceException leaves _behavior null.
        /// </summary>
        internal DCDistortionClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI"
                                  , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CGRade:DCDistortion")).Resource));
            }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Syntax 0 timeout, paired with Invoke(0) in Command.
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

        public virtual void Command(string format)
        {
            object[] inputArray = new object[] { 
                        format};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// The format string goes in input slot 0. Outputs are read by position: value from slot 0
        /// and result_state from slot 1.
        /// </summary>
        public virtual void QuerySendValidOn(string format, out double value, out int result_state)
        {
            object[] inputArray = new object[] { 
                        format};
            object[] outputArray = _behavior.Invoke(1, inputArray);
            // The unboxing casts need a boxed double in slot 0 and a boxed int in slot 1; any
            // other boxed type throws InvalidCastException.
            value = ((double)(outputArray[0]));
            result_state = ((int)(outputArray[1]));
        }

        /// <summary>
        /// Uses syntax 2, so QuerySendValidOffTimeout controls how long this call may take.
        /// </summary>
        public virtual void QuerySendValidOff(string format, out double value)
        {
            object[] inputArray = new object[] { 
                        format};
            object[] outputArray = _behavior.Invoke(2, inputArray);
            value = ((double)(outputArray[0]));
        }
    }
}
