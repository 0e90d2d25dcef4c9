/*
 * Sends DISK:SAVE:WAVeform through the behavior found under that path. Every Command overload
 * packs source, file_name, format and header, in that order, into a four-slot array and invokes
 * syntax 0, whose timeout CommandTimeout reads and writes. The eight overloads cover format as
 * string or object and header as bool, int, object or string, while source and file_name are
 * always strings. An object-typed format or header equal to System.DBNull.Value is sent as null.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.DISK.SAVE.WAVeform {
    
    
    /// <summary>
    /// The wrapper class corresponds to the SCPI command tree subsystem
    /// </summary>
    public class WAVeformClass {
        
        /// <summary>
        /// Shared by every member and set only in the constructor; it stays null if the lookup
        /// failed with a NullReferenceException.
        /// </summary>
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        /// <summary>
        /// Looks up DISK:SAVE:WAVeform in the SCPI tree of rh and keeps its Resource, cast to
        /// IBehavior.
        /// </summary>
        internal WAVeformClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                this._behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath(@"DISK:SAVE:WAVeform")).Resource));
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
        /// A bool header is boxed into slot 3 as a bool; nothing is converted or checked.
        /// </summary>
        public virtual void Command(string source, string file_name, string format, bool header) {
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = format;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Int header form: the int is boxed as a number into slot 3.
        /// </summary>
        public virtual void Command(string source, string file_name, string format, int header) {
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = format;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Header defaults to null, so Command(src, name, fmt) with three strings binds here and
        /// sends {src, name, fmt, null}.
        /// </summary>
        public virtual void Command(string source, string file_name, string format, object header=null) {
            object commandExpertSupplement59 = header;
            // Only the DBNull singleton is replaced; null or any other header value passes through
            // unchanged.
            if ((header == System.DBNull.Value)) {
                commandExpertSupplement59 = null;
            }
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = format;
            args[3] = commandExpertSupplement59;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// All-string form, chosen when all four arguments are strings; header is sent as the given
        /// text.
        /// </summary>
        public virtual void Command(string source, string file_name, string format, string header) {
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = format;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Format is an optional object ahead of the required bool header; DBNull.Value for format
        /// becomes null in slot 2.
        /// </summary>
        public virtual void Command(string source, string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, bool header) {
            object commandExpertSupplement60 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement60 = null;
            }
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = commandExpertSupplement60;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// Same as the form above, but with an int header.
        /// </summary>
        public virtual void Command(string source, string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, int header) {
            object commandExpertSupplement61 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement61 = null;
            }
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = commandExpertSupplement61;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// This command writes the selected waveform to a file on the floppy drive.
        /// Usually, the PROGram|DATA format is saved in ASCII, and the COMPlex|RIMag|
        /// RMILst|FORMatted are saved in binary. The optional header parameter is used
        /// to select whether the file includes the instrument model number and firmware
        /// revision or not. The default is always to include the instrument model number
        /// and firmware revision in the file.
        /// </summary>
        public virtual void Command(string source, string file_name, object format=null, object header=null) {
            // Both trailing objects default to null, so Command(src, name) binds here and sends
            // {src, name, null, null}. DBNull.Value in either slot is sent as null too.
            object commandExpertSupplement62 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement62 = null;
            }
            object commandExpertSupplement63 = header;
            if ((header == System.DBNull.Value)) {
                commandExpertSupplement63 = null;
            }
            object[] args = new object[4];
            // Unlike format and header, source and file_name are never mapped, so they are sent
            // exactly as passed.
            args[0] = source;
            args[1] = file_name;
            args[2] = commandExpertSupplement62;
            args[3] = commandExpertSupplement63;
            this._behavior.Invoke(0, args);
        }
        
        /// <summary>
        /// String header with an object format; only slot 2 is mapped from DBNull.
        /// </summary>
        public virtual void Command(string source, string file_name, [System.Runtime.InteropServices.Optional] [System.Runtime.InteropServices.DefaultParameterValue(null)] object format, string header) {
            object commandExpertSupplement64 = format;
            if ((format == System.DBNull.Value)) {
                commandExpertSupplement64 = null;
            }
            object[] args = new object[4];
            args[0] = source;
            args[1] = file_name;
            args[2] = commandExpertSupplement64;
            args[3] = header;
            this._behavior.Invoke(0, args);
        }
    }
}
