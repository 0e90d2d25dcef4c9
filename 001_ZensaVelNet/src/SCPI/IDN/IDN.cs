using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
using Keysight.CommandExpert.DataModel;

namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.IDN
{
    ///<summary><para>This query reads the instrument's identification string which contains four comma-separated fields. The first field is the manufacturer's name, the second field is the instrument model number, the third field is the serial number and the fourth field is the firmware revision.</para><para>Understanding</para><para>Firmware for N5245A PNA-X Option 423 Boards</para><para>The IP block instruments (Low Power IF,</para><para>medium Power IF,</para><para>PMO Power Servo Switcher) on the N5245A PNA-X option 423</para><para>are not configured until after</para><para>the PNA-X has booted up completely and finished the normal application initializations. These instruments report temporary</para><para>“dummy” firmware versions on the *IDN</para><para>command until they are able to read the actual serial numbers and firmware versions from their respective processors. After the processors have been booted the correct firmware configuration will appear.</para></summary>
    public class IDNClass
    {
        private IBehavior _behavior;
        internal IDNClass(ISource rh) {
            try {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("*IDN")).Resource;
            } catch (NullReferenceException) {
            }
        }
        ///<value>Get or set the instance I/O timeout (in milliseconds) for command : *IDN?</value>
        public virtual int QueryTimeout { 
            // Only the query form exists, so syntax 0 is *IDN?.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; } 
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; } 
        }
        /// <summary>
        /// The reply holds four comma-separated fields and is returned whole, unsplit. Right after
        /// boot, some boards report dummy firmware versions, so an early reading may not show real
        /// revisions.
        /// </summary>
        public virtual void Query(out string identificationString) {
            object[] arguments = new object[] { };
            object[] results = _behavior.Invoke(0, arguments);
            // Casting to string yields null for a null result and throws InvalidCastException for
            // any non-string value.
            identificationString = (string)results[0];
        }
    }
}
