/*
 * Reads and writes the transport's error query behavior as a string through an entity looked up
 * from the Transport tree at construction.
 */
namespace Agilent.CommandExpert.ScpiNet.LanleTec.Transport.ErrorQueryBehavior {
    using Keysight.CommandExpert.InstrumentAbstraction;
    

    /// <summary>
    ///  Abstraction class for the ErrorQueryBehavior system behavior.
    /// 
    /// 
    /// </summary>
    public class ErrorQueryBehaviorClass {
        
        private IEntity _entity;
        
        internal ErrorQueryBehaviorClass(ISource rh) {
            try 
            {    
                 // A NullReferenceException during lookup is swallowed, leaving _entity null so
                 // Get and Set throw later.
                 _entity = (IEntity) rh.GetNode("Transport", new HierarchyPath("ErrorQueryBehavior")).Resource;
            }
            catch (System.NullReferenceException )
            {}
        
        }
        
        public virtual string Get() {
            // A null stored value comes back as null; a non-string value throws
            // InvalidCastException.
            return ((string)(_entity.Get()));
        }
        
        public virtual void Set(string value) {
            _entity.Set(value);
        }
    }
}
