/*
 * Reads and writes the transport's default timeout as an integer through one entity looked up from
 * the source's Transport tree when the object is built.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.Transport.DefaultTimeout {
    using Keysight.CommandExpert.InstrumentAbstraction;
    

    /// <summary>
    ///  Abstraction class for the DefaultTimeout system behavior.
    /// 
    /// 
    /// </summary>
    public class DefaultTimeoutClass {
        
        private IEntity _entity;
        
        internal DefaultTimeoutClass(ISource rh) {
            try 
            {    
                 // A NullReferenceException from the lookup is swallowed and leaves _entity null,
                 // so later Get and Set calls throw.
                 _entity = (IEntity) rh.GetNode("Transport", new HierarchyPath("DefaultTimeout")).Resource;
            }
            catch (System.NullReferenceException )
            {}
        
        }
        
        public virtual int Get() {
            // The cast unboxes, so the stored value must be a boxed int; any other type throws
            // InvalidCastException.
            return ((int)(_entity.Get()));
        }
        
        public virtual void Set(int value) {
            _entity.Set(value);
        }
    }
}
