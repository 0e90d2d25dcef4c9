using System;
using Keysight.CommandExpert.Base;
using Keysight.CommandExpert.Base.XmlBasedCommandDriver;
using Keysight.CommandExpert.Base.XmlDataBase;
using Keysight.CommandExpert.Configuration;
using Keysight.CommandExpert.DataModel;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.OneWayCommandDriver;
using Keysight.CommandExpert.XmlBasedDataModel;

namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.SPI.PATTern.DATA {
    /// <summary>
    /// Wraps TRIGger:SPI:PATTern:DATA with five syntaxes. Indices 0 to 3 are the set forms Command1
    /// to Command4, one for each int/string pairing of value and mask. Index 4 is the query. Each
    /// timeout property reads the syntax at the same index as the method it matches, so adding or
    /// reordering syntaxes means shifting both.
    /// </summary>
    public class DATAClass {
        
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;
        
        internal DATAClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh) {
            // A NullReferenceException from the lookup is swallowed. _behavior then stays null,
            // and every property and method throws on first use.
            try {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI", new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("TRIGger:SPI:PATTern:DATA")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int Command1Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int Command2Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int Command3Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[2])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI command
        /// </summary>
        public virtual int Command4Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[3])).Timeout = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the timeout in milliseconds of the SCPI query
        /// </summary>
        public virtual int Query5Timeout {
            get {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout;
            }
            set {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[4])).Timeout = value;
            }
        }
        
        /// <summary>
        /// :TRIGger:SPI:PATTern:DATA <value>, <mask>
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        /// <param name="mask">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        public virtual void Command1(int value, int mask) {
            object[] arg = new object[] {
                    value,
                    mask};
            // The syntax index, not the argument types, decides which form is sent. Index 0 is the
            // form with an int value and an int mask.
            _behavior.Invoke(0, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:PATTern:DATA <value>, <mask>
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        /// <param name="mask">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command2(int value, string mask) {
            object[] arg = new object[] {
                    value,
                    mask};
            _behavior.Invoke(1, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:PATTern:DATA <value>, <mask>
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="mask">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        public virtual void Command3(string value, int mask) {
            object[] arg = new object[] {
                    value,
                    mask};
            // Index 2 takes a string value with an int mask. Swapping the indices of Command2 and
            // Command3 would pair the arguments with the wrong form.
            _behavior.Invoke(2, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:PATTern:DATA <value>, <mask>
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        /// <param name="mask">Type: ParameterFlags.ARRAY | ParameterFlags.STRING</param>
        public virtual void Command4(string value, string mask) {
            object[] arg = new object[] {
                    value,
                    mask};
            _behavior.Invoke(3, arg);
        }
        
        /// <summary>
        /// :TRIGger:SPI:PATTern:DATA?
        /// </summary>
        /// <param name="value">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        /// <param name="mask">Type: ParameterFlags.ARRAY | ParameterFlags.INT32 | ParameterFlags.NUMERIC</param>
        public virtual void Query5(out int value, out int mask) {
            object[] arg = new object[0];
            // The query uses index 4, the last syntax. The reply needs at least two elements, or
            // indexing throws IndexOutOfRangeException. Both must be boxed ints; a boxed long or a
            // string throws InvalidCastException.
            object[] result = _behavior.Invoke(4, arg);
            value = ((int)(result[0]));
            mask = ((int)(result[1]));
        }
    }
}
