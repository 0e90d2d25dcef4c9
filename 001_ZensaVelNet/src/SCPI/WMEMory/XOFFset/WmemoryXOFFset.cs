/*
 * Sets and reads the X-axis offset of a numbered wave memory through one behavior, resolved from
 * the WMEMory:XOFFset path when the object is built. Syntax index 0 is the set form and index 1 is
 * the query form. The timeout properties and the Command and Query overloads pick the same index
 * for the same form. Each call packs its arguments into an object array, memory number first, and
 * hands it to Invoke.
 */
using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.WMEMory.XOFFset
{
    ///<summary><para>Sets the X-axis offset of the wave memory N.</para><para>The offset value can</para><para>be specified in the unit of seconds.</para></summary>
    public class XOFFsetClass
    {
        private IBehavior _behavior;
        internal XOFFsetClass(ISource rh) {
            try {
                // If this lookup throws NullReferenceException, construction still succeeds with
                // _behavior left null, and each member used afterwards throws
                // NullReferenceException.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("WMEMory:XOFFset")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":XOFFset"</value>
        public virtual int CommandTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }

        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : WMEMory":XOFFset?"</value>
        public virtual int QueryTimeout { 
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[1]).Timeout = value; } 
        }
        public virtual void Command(uint WMEMory_N_, double offset_value) {
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, double offset_value, string offset_valueUnits) {
            // The number and unit travel as one UnitaryValue, so the array still holds two items.
            // For example, Command(2u, 0.0015, "s") passes {2u, UnitaryValue(0.0015, "s")}.
            object[] arguments = new object[] { WMEMory_N_, new UnitaryValue(offset_value, offset_valueUnits) };
            _behavior.Invoke(0, arguments);
        }
        public virtual void Command(uint WMEMory_N_, string offset_value) {
            // The text goes to Invoke exactly as given; nothing here parses or checks it.
            object[] arguments = new object[] { WMEMory_N_, offset_value };
            _behavior.Invoke(0, arguments);
        }
        /// <summary>
        /// The int overloads mirror the uint ones, but the memory number is boxed as int. No range
        /// check runs here, so a negative number is passed on as given.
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
            // results[0] is unboxed straight to double, which throws InvalidCastException if
            // Invoke returned any other boxed type.
            offset_value = (double)results[0];
        }
        public virtual void Query(int WMEMory_N_, out double offset_value) {
            object[] arguments = new object[] { WMEMory_N_ };
            object[] results = _behavior.Invoke(1, arguments);
            offset_value = (double)results[0];
        }
    }
}
