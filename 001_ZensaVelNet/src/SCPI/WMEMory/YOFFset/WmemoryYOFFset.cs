/*
 * Sets and reads the Y-axis offset of a numbered wave memory through a behavior taken from the
 * WMEMory:YOFFset node at construction. Index 0 selects the set syntax and index 1 the query
 * syntax, for the timeout properties and for Invoke alike. Every Command and Query overload builds
 * an object array with the memory number in front and forwards it to Invoke. Query reads back the
 * first returned item.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.YOFFset
{
    ///<summary><para>Sets the Y-axis offset of the wave memory N.</para><para>The offset value can be</para><para>specified in the unit of volts.</para></summary>
    public class YOFFsetClass
    {
        private IBehavior _behavior;
        internal YOFFsetClass(ISource rh) {
            try {
                // Should the lookup throw NullReferenceException, it is swallowed and _behavior
                // stays null. The instance then exists, but any property or method on it throws
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WMEMory:YOFFset")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":YOFFset"</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":YOFFset?"</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        public virtual void Command(uint WMEMory_N_, double offset_value) {
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, double offset_value, string offset_valueUnits) {
            // The value and unit are combined into one UnitaryValue, so the call still passes two
            // arguments. For example, Command(3u, 0.5, "V") passes {3u, UnitaryValue(0.5, "V")}.
            object[] arguments = new object[] { WMEMory_N_, new UnitaryValue(offset_value, offset_valueUnits) };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, string offset_value) {
            // The offset text is forwarded verbatim; no parsing happens here.
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The same three forms follow with an int memory number, boxed as int. No bounds check is
        /// made here, so zero or negative numbers go through unchanged.
        /// </summary>
        public virtual void Command(int WMEMory_N_, double offset_value) {
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(int WMEMory_N_, double offset_value, string offset_valueUnits) {
            object[] arguments = new object[] { WMEMory_N_, new UnitaryValue(offset_value, offset_valueUnits) };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(int WMEMory_N_, string offset_value) {
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Query(uint WMEMory_N_, out double offset_value) {
            object[] arguments = new object[] { WMEMory_N_ };
            object[] results = _behavior.Invoke(1, arguments);
            // The unbox to double succeeds only if the result is a boxed double; any other type
            // throws InvalidCastException.
            offset_value = (double)results[0];
        }
        public virtual void Query(int WMEMory_N_, out double offset_value) {
            object[] arguments = new object[] { WMEMory_N_ };
            object[] results = _behavior.Invoke(1, arguments);
            offset_value = (double)results[0];
        }
    }
}
