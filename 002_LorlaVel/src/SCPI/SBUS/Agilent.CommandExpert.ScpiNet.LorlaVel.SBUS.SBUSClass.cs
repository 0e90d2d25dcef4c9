using System;
using Keysight.CommandExpert.InstrumentAbstraction;
using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SBUS
{
    /// <summary>
    /// This node's own behavior has one syntax, the :SBUS&lt;n&gt;? query, which is why
    /// QueryTimeout reads Syntaxes[0] and there is no command timeout.
    /// </summary>
    public class SBUSClass
    {
        private IBehavior _behavior;
        private CAN.CANClass _CANField;
        private DISPlay.DISPlayClass _DISPlayField;
        private I2S.I2SClass _I2SField;
        private IIC.IICClass _IICField;
        private LIN.LINClass _LINField;
        private MODE.MODEClass _MODEField;
        private SPI.SPIClass _SPIField;
        private UART.UARTClass _UARTField;

        internal SBUSClass(ISource rh)
        {
            try
            {
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("SBUS")).Resource;
            }
            catch (NullReferenceException)
            {
            }
            // The eight children are constructed after the SBUS lookup and outside the try, so
            // each is built even if that lookup threw.
            _CANField = new CAN.CANClass(rh);
            _DISPlayField = new DISPlay.DISPlayClass(rh);
            _I2SField = new I2S.I2SClass(rh);
            _IICField = new IIC.IICClass(rh);
            _LINField = new LIN.LINClass(rh);
            _MODEField = new MODE.MODEClass(rh);
            _SPIField = new SPI.SPIClass(rh);
            _UARTField = new UART.UARTClass(rh);
        }

        public virtual int QueryTimeout
        {
            // Index 0 is the query syntax that all three Query overloads invoke.
            get { return ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout; }
            set { ((IScpiBehaviorDescription)_behavior.Syntaxes[0]).Timeout = value; }
        }

        public virtual CAN.CANClass CAN
        {
            get { return _CANField; }
        }

        public virtual DISPlay.DISPlayClass DISPlay
        {
            get { return _DISPlayField; }
        }

        public virtual I2S.I2SClass I2S
        {
            get { return _I2SField; }
        }

        public virtual IIC.IICClass IIC
        {
            get { return _IICField; }
        }

        public virtual LIN.LINClass LIN
        {
            get { return _LINField; }
        }

        public virtual MODE.MODEClass MODE
        {
            get { return _MODEField; }
        }

        public virtual SPI.SPIClass SPI
        {
            get { return _SPIField; }
        }

        public virtual UART.UARTClass UART
        {
            get { return _UARTField; }
        }

        /// <summary>
        /// SCPI Query:
        /// :SBUS<n>?
        /// <n> = SBUS 1 or 2
        /// </summary>
        /// <returns>setup: 	Returns the setup for the specified parallel bus.
        /// </returns>
        public virtual void Query(uint SBUS_num_, out string setup)
        {
            // The bus number goes through unchanged. Nothing here checks that it is 1 or 2, so 0
            // or 3 reaches the behavior as is.
            object rtnObj = _behavior.Invoke(0, new object[] { SBUS_num_ });
            // the response is a list of length 1
            setup = (string)((object[])rtnObj)[0];
        }
        /// <summary>
        /// SCPI Query:
        /// :SBUS<n>?
        /// <n> = SBUS 1 or 2
        /// </summary>
        /// <returns>setup: 	Returns the setup for the specified parallel bus.
        /// </returns>
        public virtual void Query(int SBUS_num_, out string setup)
        {
            // A negative int is passed on too. Only the uint overload rules out negatives, and it
            // does so at compile time.
            object rtnObj = _behavior.Invoke(0, new object[] { SBUS_num_ });
            // the response is a list of length 1
            setup = (string)((object[])rtnObj)[0];
        }
        /// <summary>
        /// SCPI Query:
        /// :SBUS<n>?
        /// <n> = SBUS 1 or 2
        /// </summary>
        /// <returns>setup: 	Returns the setup for the specified parallel bus.
        /// </returns>
        public virtual void Query(object SBUS_num_, out string setup)
        {
            // In MSTest, if input is null, it will convert into System.DBNull.Value instead of just null.
            // Need this work around, otherwise will be error in the behavior engine because of different types.
            object value = SBUS_num_;
            if (SBUS_num_ == System.DBNull.Value)
                value = null;
            object rtnObj = _behavior.Invoke(0, new object[] { value });
            // the response is a list of length 1
            setup = (string)((object[])rtnObj)[0];
        }
    }
}
