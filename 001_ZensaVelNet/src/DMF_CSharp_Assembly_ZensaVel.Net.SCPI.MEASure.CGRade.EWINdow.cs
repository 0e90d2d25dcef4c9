/*
 * Binds the SCPI node MEASure:CGRade:EWINdow. Its set form takes start, stop and start_after, and
 * its single query returns all three as ints. Each input is offered as int or string, and
 * start_after also as an optional object. That gives twelve Command overloads, which all build a
 * three-slot array in the same order and call Invoke(0). Only two syntax entries are addressed: 0
 * for the command and 1 for the query, matching CommandTimeout and QueryTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CGRade.EWINdow
{
    public class EWINdowClass
    {
        /// <summary>
        /// Shared by all twelve Command overloads and Query; set only in the constructor.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// If the lookup throws NullReferenceException, it is caught and _behavior is left null.
        /// </summary>
        internal EWINdowClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI"
                                  , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CGRade:EWINdow")).Resource));
            }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Syntax 0 timeout, used by every Command overload.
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

        /// <summary>
        /// This node has no result-state query, so there is a single query timeout on syntax 1.
        /// </summary>
        public virtual int QueryTimeout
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

        /// <summary>
        /// The slot order is start, stop, start_after in every overload; only the declared C# types
        /// differ.
        /// </summary>
        public virtual void Command(int start, int stop, int start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// start_after is passed as a string in slot 2; no conversion happens here.
        /// </summary>
        public virtual void Command(int start, int stop, string start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Command(1, 2) binds here and sends null for start_after. Command(1, 2, 3) picks the int
        /// overload and Command(1, 2, null) picks the string one, because those types are more
        /// specific than object.
        /// </summary>
        public virtual void Command(int start, int stop, object start_after = null)
        {

			object start_aftertmp = start_after;
            // DBNull.Value is a single shared instance, so this reference check finds it and
            // forwards it as null, the same as an omitted argument.
            if ((start_after == System.DBNull.Value))
            {
                start_aftertmp = null;
            }
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_aftertmp};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Only stop changes type here, so Invoke receives a string in slot 1.
        /// </summary>
        public virtual void Command(int start, string stop, int start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        public virtual void Command(int start, string stop, string start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Applies the same DBNull-to-null mapping as the other optional-object overloads.
        /// </summary>
        public virtual void Command(int start, string stop, object start_after = null)
        {

			object start_aftertmp = start_after;
            if ((start_after == System.DBNull.Value))
            {
                start_aftertmp = null;
            }
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_aftertmp};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// A string start goes into slot 0 unchanged.
        /// </summary>
        public virtual void Command(string start, int stop, int start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        public virtual void Command(string start, int stop, string start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// DBNull.Value and null both end up as a null third slot.
        /// </summary>
        public virtual void Command(string start, int stop, object start_after = null)
        {

			object start_aftertmp = start_after;
            if ((start_after == System.DBNull.Value))
            {
                start_aftertmp = null;
            }
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_aftertmp};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Both start and stop are strings here, and start_after is an int.
        /// </summary>
        public virtual void Command(string start, string stop, int start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        public virtual void Command(string start, string stop, string start_after)
        {
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_after};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// This is the all-string variant of the optional overload; its DBNull handling matches the
        /// others.
        /// </summary>
        public virtual void Command(string start, string stop, object start_after = null)
        {

			object start_aftertmp = start_after;
            if ((start_after == System.DBNull.Value))
            {
                start_aftertmp = null;
            }
            object[] inputArray = new object[] { 
                        start
                        , 
                        stop
                        , 
                        start_aftertmp};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Reads syntax 1 with no inputs and unpacks three outputs by position. For example, an
        /// output of {10, 90, 2} gives start 10, stop 90 and start_after 2.
        /// </summary>
        public virtual void Query(out int start, out int stop, out int start_after)
        {
            object[] inputArray = new object[] { };
            object[] outputArray = _behavior.Invoke(1, inputArray);
            // Each slot must hold a boxed int; a boxed double or string throws
            // InvalidCastException when unboxed.
            start = ((int)(outputArray[0]));
            stop = ((int)(outputArray[1]));
            start_after = ((int)(outputArray[2]));
        }
    }
}
