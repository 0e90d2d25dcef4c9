/*
 * Groups the wrappers for the Transport "Visa/..." nodes behind one object: seventeen
 * entity-backed value wrappers plus the Clear behavior. The constructor builds every wrapper
 * eagerly from the same source, and each wrapper resolves its own node. So when one lookup throws
 * NullReferenceException, only that wrapper is left unusable and the rest still work. The
 * properties return the instances created at construction, so callers get the same object on every
 * access and no node lookup happens after construction.
 */
using Keysight.CommandExpert.InstrumentAbstraction;

using Keysight.CommandExpert;
using Keysight.CommandExpert.Base;
using Keysight.CS.CEApi;
using Keysight.CommandExpert.InstrumentAbstraction;


namespace Agilent.CommandExpert.ScpiNet.LorlaVel.Transport.Visa
{
    public class VisaClass
    {
        /// <summary>
        /// One field per entity-backed wrapper. Each is assigned once in the constructor and never
        /// reassigned, so the properties below always return the same instance.
        /// </summary>
        private ComponentVersion.ComponentVersionClass _ComponentVersionField;
        private HardwareInterfaceName.HardwareInterfaceNameClass _HardwareInterfaceNameField;
        private HardwareInterfaceNumber.HardwareInterfaceNumberClass _HardwareInterfaceNumberField;
        private HardwareInterfaceType.HardwareInterfaceTypeClass _HardwareInterfaceTypeField;
        private IOProtocol.IOProtocolClass _IOProtocolField;
        private LastStatus.LastStatusClass _LastStatusField;
        private LockState.LockStateClass _LockStateField;
        private OptionString.OptionStringClass _OptionStringField;
        private ProgID.ProgIDClass _ProgIDField;
        private ResourceName.ResourceNameClass _ResourceNameField;
        private SendEndEnabled.SendEndEnabledClass _SendEndEnabledField;
        private SessionType.SessionTypeClass _SessionTypeField;
        private SoftwareManufacturerID.SoftwareManufacturerIDClass _SoftwareManufacturerIDField;
        private SoftwareManufacturerName.SoftwareManufacturerNameClass _SoftwareManufacturerNameField;
        private SpecVersion.SpecVersionClass _SpecVersionField;
        private TerminationCharacter.TerminationCharacterClass _TerminationCharacterField;
        private TerminationCharacterEnabled.TerminationCharacterEnabledClass _TerminationCharacterEnabledField;
        
        /// <summary>
        /// Clear is kept apart from the entity fields because it wraps a behavior that is invoked,
        /// not a value that is read or written.
        /// </summary>
        private Clear.ClearClass _ClearField;
        
        
        /// <summary>
        /// Internal, so only code in this assembly creates the group; it passes the same source to
        /// every wrapper. Any exception other than NullReferenceException thrown during a wrapper's
        /// lookup, such as an InvalidCastException, escapes this constructor, and no VisaClass is
        /// returned.
        /// </summary>
        internal VisaClass(ISource rh)
        {
            // Each wrapper makes its own GetNode call, so this constructor performs eighteen
            // lookups on the source in total.
            _ComponentVersionField = new ComponentVersion.ComponentVersionClass(rh);
            _HardwareInterfaceNameField = new HardwareInterfaceName.HardwareInterfaceNameClass(rh);
            _HardwareInterfaceNumberField = new HardwareInterfaceNumber.HardwareInterfaceNumberClass(rh);
            _HardwareInterfaceTypeField = new HardwareInterfaceType.HardwareInterfaceTypeClass(rh);
            _IOProtocolField = new IOProtocol.IOProtocolClass(rh);
            _LastStatusField = new LastStatus.LastStatusClass(rh);
            _LockStateField = new LockState.LockStateClass(rh);
            _OptionStringField = new OptionString.OptionStringClass(rh);
            _ProgIDField = new ProgID.ProgIDClass(rh);
            _ResourceNameField = new ResourceName.ResourceNameClass(rh);
            _SendEndEnabledField = new SendEndEnabled.SendEndEnabledClass(rh);
            _SessionTypeField = new SessionType.SessionTypeClass(rh);
            _SoftwareManufacturerIDField = new SoftwareManufacturerID.SoftwareManufacturerIDClass(rh);
            _SoftwareManufacturerNameField = new SoftwareManufacturerName.SoftwareManufacturerNameClass(rh);
            _SpecVersionField = new SpecVersion.SpecVersionClass(rh);
            _TerminationCharacterField = new TerminationCharacter.TerminationCharacterClass(rh);
            _TerminationCharacterEnabledField = new TerminationCharacterEnabled.TerminationCharacterEnabledClass(rh);
            
            _ClearField = new Clear.ClearClass(rh);
        }
      
     
        /// <summary>
        /// The properties are read-only and virtual. Each returns the wrapper created in the
        /// constructor and is never null, because every field is assigned there, though the
        /// wrapper's own node may not have resolved.
        /// </summary>
        public virtual ComponentVersion.ComponentVersionClass ComponentVersion
        {
            get
            {
                return _ComponentVersionField;
            }
        }
        
        public virtual HardwareInterfaceName.HardwareInterfaceNameClass HardwareInterfaceName
        {
            get
            {
                return _HardwareInterfaceNameField;
            }
        }
        
        public virtual HardwareInterfaceNumber.HardwareInterfaceNumberClass HardwareInterfaceNumber
        {
            get
            {
                return _HardwareInterfaceNumberField;
            }
        }
        
        public virtual HardwareInterfaceType.HardwareInterfaceTypeClass HardwareInterfaceType
        {
            get
            {
                return _HardwareInterfaceTypeField;
            }
        }
        
        /// <summary>
        /// IOProtocol, SendEndEnabled, TerminationCharacter and TerminationCharacterEnabled are the
        /// wrappers here that also offer Set; the rest offer only Get.
        /// </summary>
        public virtual IOProtocol.IOProtocolClass IOProtocol
        {
            get
            {
                return _IOProtocolField;
            }
        }
        
        /// <summary>
        /// LastStatusClass does not cache, so its Get reports whatever the entity holds at the
        /// moment of the call.
        /// </summary>
        public virtual LastStatus.LastStatusClass LastStatus
        {
            get
            {
                return _LastStatusField;
            }
        }
        
        public virtual LockState.LockStateClass LockState
        {
            get
            {
                return _LockStateField;
            }
        }
        
        public virtual OptionString.OptionStringClass OptionString
        {
            get
            {
                return _OptionStringField;
            }
        }
        
        public virtual ProgID.ProgIDClass ProgID
        {
            get
            {
                return _ProgIDField;
            }
        }
        
        public virtual ResourceName.ResourceNameClass ResourceName
        {
            get
            {
                return _ResourceNameField;
            }
        }
        
        public virtual SendEndEnabled.SendEndEnabledClass SendEndEnabled
        {
            get
            {
                return _SendEndEnabledField;
            }
        }
        
        public virtual SessionType.SessionTypeClass SessionType
        {
            get
            {
                return _SessionTypeField;
            }
        }
        
        /// <summary>
        /// SoftwareManufacturerID, HardwareInterfaceNumber and HardwareInterfaceType return short,
        /// while ComponentVersion, LastStatus and SpecVersion return int. The boxed type of each
        /// stored value must match its wrapper's return type exactly.
        /// </summary>
        public virtual SoftwareManufacturerID.SoftwareManufacturerIDClass SoftwareManufacturerID
        {
            get
            {
                return _SoftwareManufacturerIDField;
            }
        }
        
        public virtual SoftwareManufacturerName.SoftwareManufacturerNameClass SoftwareManufacturerName
        {
            get
            {
                return _SoftwareManufacturerNameField;
            }
        }
        
        public virtual SpecVersion.SpecVersionClass SpecVersion
        {
            get
            {
                return _SpecVersionField;
            }
        }
        
        /// <summary>
        /// TerminationCharacter and TerminationCharacterEnabled are separate wrappers over separate
        /// nodes; this code never sets one when the other is set.
        /// </summary>
        public virtual TerminationCharacter.TerminationCharacterClass TerminationCharacter
        {
            get
            {
                return _TerminationCharacterField;
            }
        }
        
        public virtual TerminationCharacterEnabled.TerminationCharacterEnabledClass TerminationCharacterEnabled
        {
            get
            {
                return _TerminationCharacterEnabledField;
            }
        }
        
        /// <summary>
        /// Clear returns the behavior wrapper; calling Clear.Invoke() passes an empty argument
        /// array to the Visa/Clear behavior.
        /// </summary>
        public virtual Clear.ClearClass Clear
        {
            get
            {
                return _ClearField;
            }
        }
    } 
}
