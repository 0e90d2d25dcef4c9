/*
 * Groups the DATA and WIDTh wrappers under SEARch:SERial:SPI:PATTern, building both from one
 * source at construction. It has no behavior of its own, and its properties return the same child
 * instances on every read.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.SPI.PATTern
{
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	public class PATTernClass
    {
        
        private DATA.DATAClass _DATAField;
        
        private WIDTh.WIDThClass _WIDThField;

        internal PATTernClass(ISource rh)
        {
            _DATAField = new DATA.DATAClass(rh);
            _WIDThField = new WIDTh.WIDThClass(rh);
        }
        
        public virtual DATA.DATAClass DATA
        {
            get
            {
                return this._DATAField;
            }
        }
        
        public virtual WIDTh.WIDThClass WIDTh
        {
            get
            {
                return this._WIDThField;
            }
        }
    }
}
