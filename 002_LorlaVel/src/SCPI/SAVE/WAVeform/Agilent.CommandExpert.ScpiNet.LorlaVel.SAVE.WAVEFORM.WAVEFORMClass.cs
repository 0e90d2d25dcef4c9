/*
 * Groups the SAVE:WAVeform subnodes by constructing the FORMat, LENGth, SEGMented and STARt
 * wrappers from one shared source in the constructor. Each wrapper resolves its own node and
 * catches a NullReferenceException from that lookup itself, so one failed lookup does not stop the
 * rest being built. The properties hand back the instances created here.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

namespace Agilent.CommandExpert.ScpiNet.LorlaVel.SCPI.SAVE.WAVeform
{
    public class WAVeformClass
    {
        private FORMat.FORMatClass _FORMatField;
        private LENGth.LENGthClass _LENGthField;
        private SEGMented.SEGMentedClass _SEGMentedField;
        private STARt.STARtClass _STARtField;

        internal WAVeformClass(ISource rh)
        {
            _FORMatField = new FORMat.FORMatClass(rh);
            _LENGthField = new LENGth.LENGthClass(rh);
            _SEGMentedField = new SEGMented.SEGMentedClass(rh);
            _STARtField = new STARt.STARtClass(rh);
        }

        public virtual FORMat.FORMatClass FORMat
        {
            get { return _FORMatField; }
        }

        public virtual LENGth.LENGthClass LENGth
        {
            get { return _LENGthField; }
        }

        public virtual SEGMented.SEGMentedClass SEGMented
        {
            get { return _SEGMentedField; }
        }

        public virtual STARt.STARtClass STARt
        {
            get { return _STARtField; }
        }
    }
}
