/*
 * Top of the SPI search branch: the constructor builds the MODE wrapper and the PATTern wrapper,
 * which in turn builds DATA and WIDTh. Creating one SPIClass therefore looks up the MODE,
 * PATTern:DATA and PATTern:WIDTh nodes at once.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SPI
{
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	public class SPIClass
    {
        
        private MODE.MODEClass _MODEField;
        
        private PATTern.PATTernClass _PATTernField;

        internal SPIClass(ISource rh)
        {
            _MODEField = new MODE.MODEClass(rh);
            _PATTernField = new PATTern.PATTernClass(rh);
        }
        
        public virtual MODE.MODEClass MODE
        {
            get
            {
                return this._MODEField;
            }
        }
        
        public virtual PATTern.PATTernClass PATTern
        {
            get
            {
                return this._PATTernField;
            }
        }
    }
}
