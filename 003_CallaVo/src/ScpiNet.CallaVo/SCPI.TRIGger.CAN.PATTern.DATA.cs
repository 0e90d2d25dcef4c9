/*
 * Wraps the SCPI node at "TRIGger:CAN:PATTern:DATA", whose behavior carries five syntaxes. Four of
 * them are commands that differ only in whether value and mask are passed as long or as string,
 * and the fifth is a query that returns both as longs. Each CommandN or Query5 method shares one
 * syntax index, N minus one, with its matching timeout property. The constructor also builds the
 * LENGth child from the same source and exposes it unchanged.
 */
using Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.DATA.LENGth;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.CAN.PATTern.DATA {
    public class DATAClass  {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        private LENGthClass _LENGthField;

        #region Constructs
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // IBehavior 
            try {
                // A null rh or node throws NullReferenceException, which is swallowed here and
                // leaves _behavior null.
                _behavior = (Keysight.CommandExpert.InstrumentAbstraction.IBehavior)rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:CAN:PATTern:DATA")).Resource;
            }
            catch (System.NullReferenceException) { }
            // This line sits outside the try block, so LENGth is built even when the lookup above
            // fails.
            _LENGthField = new LENGth.LENGthClass(rh);
        }

        #endregion
        /// <summary>
        /// Command1Timeout reads syntax 0, and the next four properties step up one each, ending
        /// with Query5Timeout at syntax 4. Renumbering a method without moving its index would pair
        /// a timeout with the wrong syntax.
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        public virtual int Command3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        public virtual int Command4Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        public virtual int Query5Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }
        public virtual LENGthClass LENGth {
            get {
                return _LENGthField;
            }
        }
        /// <summary>
        /// Value goes in slot 0 and mask in slot 1, and the syntax reads them by position. Command1
        /// sends both as long to syntax 0.
        /// </summary>
        public virtual void Command1(long value, long mask) {
            object[] __args__ = new object[] { value, mask} ;
            _behavior.Invoke(0, __args__);
        }
        /// <summary>
        /// Command2 (syntax 1) sends a long value with a string mask, Command3 (syntax 2) the
        /// reverse, and Command4 (syntax 3) two strings.
        /// </summary>
        public virtual void Command2(long value, string mask) {
            object[] __args__ = new object[] { value, mask} ;
            _behavior.Invoke(1, __args__);
        }
        public virtual void Command3(string value, long mask) {
            object[] __args__ = new object[] { value, mask} ;
            _behavior.Invoke(2, __args__);
        }
        public virtual void Command4(string value, string mask) {
            object[] __args__ = new object[] { value, mask} ;
            _behavior.Invoke(3, __args__);
        }
        public virtual void Query5(out long value, out long mask) {
            object[] __args__ = new object[] { } ;
            // Two slots are read, so a reply array shorter than two throws
            // IndexOutOfRangeException. Each slot must also be boxed as long, because an int would
            // throw InvalidCastException on unboxing.
            object[] __ret__ = _behavior.Invoke(4, __args__);
            value = (long)__ret__[0];
            mask = (long)__ret__[1];
        }
    }
}
