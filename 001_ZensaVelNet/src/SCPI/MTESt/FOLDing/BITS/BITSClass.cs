/*
 * Wraps the command that sets the bit sequence for a Pattern Mode mask test and the query that
 * reads it back; FOLDingClass creates it and exposes it as BITS. One behavior node is bound in the
 * constructor, syntax 0 is the command and syntax 1 the query, and each timeout property and
 * method uses the matching index.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.FOLDing.BITS {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : BITS</para>
    ///<para>Command           : :MTESt:FOLDing:BITS
    /// &lt;bits&gt;</para>
    ///<para>Help              : Use this command to specify the bit sequence
    /// to be used for a Pattern Mode mask test.</para>
    ///<para>Full Command Tree : :MTESt:FOLDing:BITS</para>
    ///</summary>
    public class BITSClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal BITSClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                // A NullReferenceException from the lookup is swallowed, so _behavior may be null
                // and the timeouts, Command and Query then throw when used.
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:FOLDing:BITS")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] is the syntax Command invokes, so this timeout applies to sending
                // the bits.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        public virtual int QueryTimeout {
            get {
                // Syntaxes[1] pairs with Query's Invoke(1, ...), so reading the sequence uses this
                // timeout.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>bits (string) : </para>
        ///<para></para></summary>
        public virtual void Command(string bits) {
            object[] objs = new object [1] {
                    bits};
            _behavior.Invoke(0, objs);
        }
        
        /// <summary>
        ///<para>Parameters        : </para></summary>
        public virtual void Query(out string bits) {
            object[] objs = new object [0] {
                    };
            object[] objs2 = _behavior.Invoke(1, objs);
            // This is a reference cast: a null first result gives null bits, while a non-string
            // value throws InvalidCastException.
            bits = ((string)(objs2[0]));
        }
    }
}
