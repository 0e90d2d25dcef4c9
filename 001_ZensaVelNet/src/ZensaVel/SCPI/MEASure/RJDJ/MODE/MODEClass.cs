/*
 * Wraps an SCPI node whose command takes a mode plus a second ui argument that may be omitted.
 * Three Command overloads accept ui as an int, a string or any object. All of them send a two-slot
 * array through syntax 0. Query reads the mode back through syntax 1. The behavior is resolved
 * once at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.RJDJ.MODE {
    public class MODEClass {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException during lookup is swallowed and _behavior stays null.
        /// </summary>
        internal MODEClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(
                            rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:RJDJ:MODE")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE &lt;mode&gt;{,&lt;ui&gt;}
        /// </summary>

        public virtual int CommandTimeout {
            get {
                // Index 0 is the command syntax that every Command overload invokes.
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE?
        /// </summary>

        public virtual int QueryTimeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE &lt;mode&gt;{,&lt;ui&gt;}
        /// </summary>
        public virtual void Command(string mode, int ui) {
            // Command("X", 4) binds here, not to the object overload, so ui arrives as a boxed
            // Int32.
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)mode;
            paramsArray1[1] = (System.Object)ui;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE &lt;mode&gt;{,&lt;ui&gt;}
        /// </summary>
        public virtual void Command(string mode, string ui) {
            // A string ui binds to this overload and is forwarded unchanged.
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)mode;
            paramsArray1[1] = (System.Object)ui;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE &lt;mode&gt;{,&lt;ui&gt;}
        /// </summary>
        public virtual void Command(string mode,
                System.Object ui = null) {
            System.Object tempObject;
            tempObject = ui;
            // DBNull.Value is mapped to null so that a database-style missing value and an omitted
            // ui both reach Invoke as null in slot 1.
            if (ui == System.DBNull.Value) {
                tempObject = null;
            }
            System.Object[] paramsArray1 = new System.Object[2];
            paramsArray1[0] = (System.Object)mode;
            paramsArray1[1] = (System.Object)tempObject;
            _behavior.Invoke(0, paramsArray1);
        }

        /// <summary>
        /// SCPI command : MEASure[n]:RJDJ:MODE?
        /// </summary>
        public virtual void Query(out string mode) {
            System.Object[] paramsArray1 = new System.Object[0];
            System.Object[] retValues = _behavior.Invoke(1, paramsArray1);
            // The first returned value is cast to string. A non-string result throws
            // InvalidCastException.
            mode = ((string)(retValues[0]));
        }
    }
}
