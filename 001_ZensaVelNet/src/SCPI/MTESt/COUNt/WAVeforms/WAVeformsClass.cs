/*
 * Wraps the instrument query that reports how many eye diagram waveforms have been acquired. The
 * constructor binds one behavior node from the source, QueryTimeout tunes that node's syntax, and
 * Query runs it and unboxes the count.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.COUNt.WAVeforms {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : WAVeforms</para>
    ///<para>Command           : :MTESt:COUNt:WAVeforms?</para>
    ///<para>Help              : This query returns the number of eye diagram
    /// waveforms that have been acquired.</para>
    ///<para>Full Command Tree : :MTESt:COUNt:WAVeforms</para>
    ///</summary>
    public class WAVeformsClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal WAVeformsClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // Looks up the node under "SCPI" at path MTESt:COUNt:WAVeforms; if that throws
                // NullReferenceException, _behavior stays null and the members below fail only
                // when they are called.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:COUNt:WAVeforms")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Syntax index 0 is the one Query invokes, so this timeout governs that query.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters        : None</para></summary>
        public virtual void Query(out double number_of_waveforms) {
            object[] objs = new object [0] {
                    };
            object[] objs2 = _behavior.Invoke(0, objs);
            // The value is unboxed, so objs2[0] must hold a boxed double; a boxed int such as 5
            // would throw InvalidCastException.
            number_of_waveforms = ((double)(objs2[0]));
        }
    }
}
