/*
 * Groups the DATA and FORMat wrappers under SEARch:SERial:LIN:PATTern. It holds no behavior of its
 * own: the constructor creates both children from the same source, and read-only properties return
 * those instances.
 */
namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SEARch.SERial.LIN.PATTern
{
	using Keysight.CommandExpert.InstrumentAbstraction; //ISource
	using Keysight.CommandExpert.InstrumentAbstraction.Scpi; //IScpiBehaviorDescription
    

	
    
	public class PATTernClass
    {
        
        private DATA.DATAClass _DATAField;
        
        private FORMat.FORMatClass _FORMatField;

        internal PATTernClass(ISource rh)
        {
            _DATAField = new DATA.DATAClass(rh);
            _FORMatField = new FORMat.FORMatClass(rh);
        }
        
        public virtual DATA.DATAClass DATA
        {
            get
            {
                return this._DATAField;
            }
        }
        
        public virtual FORMat.FORMatClass FORMat
        {
            get
            {
                return this._FORMatField;
            }
        }
    }
}
