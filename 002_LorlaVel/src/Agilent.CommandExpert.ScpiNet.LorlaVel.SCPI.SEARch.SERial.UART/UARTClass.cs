/*
 * Groups the UART search wrappers DATA, MODE and QUALifier. Each is created from the same source
 * in the constructor and exposed through a read-only property that always returns that instance.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.UART
{
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	public class UARTClass
    {
        
        private DATA.DATAClass _DATAField;
        
        private MODE.MODEClass _MODEField;
        
        private QUALifier.QUALifierClass _QUALifierField;

        /// <summary>
        /// Children are created eagerly in this order. A child whose node lookup fails is still
        /// constructed, with a null behavior inside.
        /// </summary>
        internal UARTClass(ISource rh)
        {
            _DATAField = new DATA.DATAClass(rh);
            _MODEField = new MODE.MODEClass(rh);
            _QUALifierField = new QUALifier.QUALifierClass(rh);
        }
        
        public virtual DATA.DATAClass DATA
        {
            get
            {
                return this._DATAField;
            }
        }
        
        public virtual MODE.MODEClass MODE
        {
            get
            {
                return this._MODEField;
            }
        }
        
        public virtual QUALifier.QUALifierClass QUALifier
        {
            get
            {
                return this._QUALifierField;
            }
        }
    }
}
