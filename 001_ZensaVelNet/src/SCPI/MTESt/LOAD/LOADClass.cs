namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MTESt.LOAD {
    
    
    /// <summary>
    /// Code wrapper class
    ///<para>Identifier        : LOAD</para>
    ///<para>Command           : :MTESt:LOAD &lt;filename&gt;</para>
    ///<para>Help              : This command loads an existing mask definition
    /// into the EMC. Before using this command you need
    /// to set-up the impedance for the mask file you
    /// are going to be loading.</para>
    ///<para>Programming Notes : Failure will occur if zone file cannot
    /// be found, read, or formatted correctly.</para>
    ///<para>Full Command Tree : :MTESt:LOAD</para>
    ///</summary>
    public class LOADClass {
        
        /// <summary>
        /// Null after a failed lookup; Command and CommandTimeout then throw
        /// NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal LOADClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MTESt:LOAD")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Only syntax 0 exists; this node has no query form.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        ///<para>Parameters:</para>
        ///<para>filename (string) : This seven-character string must
        /// be in the Zone directory of an instrument's
        /// internal flash memory file system.</para>
        ///<para></para></summary>
        public virtual void Command(string filename) {
            // Set MTESt:IMPedance to match the mask file first, as the summary requires; the
            // filename is forwarded with no length or path check here.
            object[] objs = new object [1] {
                    filename};
            // Any array Invoke returns is ignored.
            _behavior.Invoke(0, objs);
        }
    }
}
