/*
 * Sends DISK:SAVE:LISTing through the behavior found under that path. Each of the four Command
 * overloads packs source, file_name and format, in that order, into a three-slot array and invokes
 * syntax 0. The overloads cover source and format each as string or object, with file_name always
 * a string. An object-typed source or format equal to System.DBNull.Value is sent as null, and
 * CommandTimeout reads and writes the timeout of syntax 0.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.LISTing {
    
    
    /// <summary>
    /// The wrapper class corresponds to the SCPI command tree subsystem
    /// </summary>
    public class LISTingClass {
        
        /// <summary>
        /// Set once by the constructor and shared by all members; it stays null if the lookup threw
        /// a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up DISK:SAVE:LISTing in the SCPI tree of rh. A NullReferenceException there is
        /// absorbed, so construction still completes with _behavior null.
        /// </summary>
        internal LISTingClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"DISK:SAVE:LISTing")).Resource));
            }
            catch (System.NullReferenceException ex) {
                ex = ex;
            }
        }
        /// <summary>
        /// command timeout in milliseconds
        /// </summary>
        public virtual int CommandTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        /// <summary>
        /// set the file format
        /// possible value: ASCii|BINary
        /// </summary>
        public virtual void Command(string source, string file_name, string format) {
            // All-string form, the exact match when the three arguments are strings. No DBNull
            // mapping is done, so each string goes into its slot as given.
            object[] args = new object[3];
            args[0] = source;
            args[1] = file_name;
            args[2] = format;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the file format
        /// possible value: ASCii|BINary
        /// </summary>
        public virtual void Command(string source, string file_name, object format=null) {
            // Format defaults to null, so Command(src, name) with two strings binds here and sends
            // {src, name, null}.
            object commandExpertSupplement55 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement55 = null;
            }
            object[] args = new object[3];
            args[0] = source;
            args[1] = file_name;
            args[2] = commandExpertSupplement55;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Source is an optional object placed before the required file_name. DBNull.Value for
        /// source is sent as null, while format stays a string.
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string file_name, string format) {
            object commandExpertSupplement56 = source;
            if ((source == System.DBNull.Value)) {
                commandExpertSupplement56 = null;
            }
            object[] args = new object[3];
            args[0] = commandExpertSupplement56;
            args[1] = file_name;
            args[2] = format;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// set the file format
        /// possible value: ASCii|BINary
        /// </summary>
        public virtual void Command([System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object source, string file_name, object format=null) {
            // Both source and format are objects and each is mapped from DBNull on its own;
            // Command(DBNull.Value, name) binds here and sends {null, name, null}.
            object commandExpertSupplement57 = source;
            if ((source == System.DBNull.Value)) {
                commandExpertSupplement57 = null;
            }
            object commandExpertSupplement58 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement58 = null;
            }
            object[] args = new object[3];
            args[0] = commandExpertSupplement57;
            args[1] = file_name;
            args[2] = commandExpertSupplement58;
            this._behavior.Invoke(0, args);
        }
    }
}
