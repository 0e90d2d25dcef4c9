/*
 * Binds the SCPI node MEASure:CLEar, which has only a set form: one argument-free Command on
 * syntax 0, whose timeout is exposed through CommandTimeout.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.MEASure.CLEar
{
    public class CLEarClass
    {
        private Keysight.CommandExpert.InstrumentAbstraction.IBehavior _behavior;

        /// <summary>
        /// A NullReferenceException during lookup is caught and leaves _behavior null.
        /// </summary>
        internal CLEarClass(Keysight.CommandExpert.InstrumentAbstraction.ISource rh)
        {
            try
            {
                _behavior = ((Keysight.CommandExpert.InstrumentAbstraction.IBehavior)(rh.GetNode("SCPI"
                                  , new Keysight.CommandExpert.InstrumentAbstraction.HierarchyPath("MEASure:CLEar")).Resource));
            }
            catch (System.NullReferenceException) { }
        }

        public virtual int CommandTimeout
        {
            get
            {
                return ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set
            {
                ((Keysight.CommandExpert.InstrumentAbstraction.Scpi.IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Sends an empty input array to Invoke index 0; nothing is returned to the caller.
        /// </summary>
        public virtual void Command()
        {
            object[] inputArray = new object[] { };
            object[] outputArray = _behavior.Invoke(0, inputArray);
        }
    }
}
