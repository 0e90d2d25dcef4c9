/*
 * Wraps the SCPI node at path MEASure:AREA as typed .NET calls: one set form and two query forms.
 * The constructor resolves the node's behavior once. After that, each method packs its arguments
 * into an object array and calls Invoke with a fixed index. Each timeout property reads or writes
 * the Timeout of the Syntaxes entry at that same index: 0 for Command, 1 for the query that also
 * returns a result state, and 2 for the query that returns only the value.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.AREA
{
    public class AREAClass
    {
        /// <summary>
        /// Resolved once in the constructor and shared by every member; it stays null if the lookup
        /// throws NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        internal AREAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI"
                                  , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:AREA")).Resource));
            }
            catch (System.NullReferenceException) { }
        }

        /// <summary>
        /// Syntaxes index 0 is the same index both Command overloads pass to Invoke, so if one
        /// index changes the other must change with it.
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

        public virtual void Command(string str, string source)
        {
            object[] inputArray = new object[] { 
                        str
                        , 
                        source};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        /// <summary>
        /// Command(str) with a single argument binds here and sends null, while a string second
        /// argument binds to the overload above.
        /// </summary>
        public virtual void Command(string str, object source = null)
        {

			object sourcetmp = source;
            // DBNull.Value is a single shared instance, so this reference comparison finds it; it
            // is then sent as null, the same as an omitted source.
            if ((source == System.DBNull.Value))
            {
                sourcetmp = null;
            }
            object[] inputArray = new object[] { 
                        str
                        , 
                        sourcetmp};
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }

        public virtual void QuerySendValidOn(out double value, out int result_state)
        {
            object[] inputArray = new object[] { };
            object[] outputArray = _behavior.Invoke(1, inputArray);
            // These are unboxing casts: slot 0 must hold a boxed double and slot 1 a boxed int,
            // otherwise InvalidCastException is thrown.
            value = ((double)(outputArray[0]));
            result_state = ((int)(outputArray[1]));
        }

        public virtual void QuerySendValidOff(out double value)
        {
            object[] inputArray = new object[] { };
            object[] outputArray = _behavior.Invoke(2, inputArray);
            value = ((double)(outputArray[0]));
        }
    }
}
