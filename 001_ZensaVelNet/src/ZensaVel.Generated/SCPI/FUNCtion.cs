/*
 * Builds the FUNCtion branch of the SCPI command tree and serves the :FUNCtion<n>? query. The
 * constructor resolves the FUNCtion node under SCPI from the ISource it receives into an
 * IBehavior. It then creates one child object per sub-command, handing each the same ISource so
 * that every child resolves its own node independently. The children are created once and returned
 * unchanged by the read-only properties, so repeated access yields the same instance. Query and
 * QueryTimeout both use entry 0 of this class's own behavior, while the child objects keep
 * behaviors of their own.
 */
namespace Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion {
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi.Attributes;
    
    
    [CommandQueryCollectionAttribute("SCPI:FUNCtion")]
    public class FUNCtionClass {
        
        /// <summary>
        /// Holds the FUNCtion node's Resource. It stays null when the lookup throws
        /// NullReferenceException, after which QueryTimeout and both Query overloads throw
        /// NullReferenceException. The child properties keep working, because they never touch this
        /// field.
        /// </summary>
        private IBehavior _behavior;
        
        /// <summary>
        /// One field per sub-command node. Each is assigned exactly once in the constructor and
        /// never replaced, so the matching property always returns the object built there.
        /// </summary>
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ADD.ADDClass _ADDField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIFF.DIFFClass _DIFFField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DISPlay.DISPlayClass _DISPlayField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FFTClass _FFTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.HORizontalClass _HORizontalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.OFFSet.OFFSetClass _OFFSetField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.RANGe.RANGeClass _RANGeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.VERTicalClass _VERTicalField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SUBTract.SUBTractClass _SUBTractField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MULTiply.MULTiplyClass _MULTiplyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIVide.DIVideClass _DIVideField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERSus.VERSusClass _VERSusField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.COMMonmode.COMMonmodeClass _COMMonmodeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ABSolute.ABSoluteClass _ABSoluteField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.AVERage.AVERageClass _AVERageField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTMagnitude.FFTMagnitudeClass _FFTMagnitudeField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTPhase.FFTPhaseClass _FFTPhaseField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HIGHpass.HIGHpassClass _HIGHpassField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INTegrate.INTegrateClass _INTegrateField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INVert.INVertClass _INVertField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.LOWPass.LOWPassClass _LOWPassField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAGNify.MAGNifyClass _MAGNifyField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAXimum.MAXimumClass _MAXimumField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MINimum.MINimumClass _MINimumField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SMOoth.SMOothClass _SMOothField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQRT.SQRTClass _SQRTField;
        
        private Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQUare.SQUareClass _SQUareField;
        
        /// <summary>
        /// The children are built whether or not this node's own lookup succeeded. The catch block
        /// only skips the assignment, and execution then continues to the child constructors.
        /// </summary>
        internal FUNCtionClass(ISource rh) {
            try {
                // Uses the path FUNCtion relative to the SCPI root. Each child passes a longer
                // path, such as FUNCtion:ADD or FUNCtion:DIFF, to the same GetNode call.
                this._behavior = ((IBehavior)(rh.GetNode("SCPI", new HierarchyPath("FUNCtion")).Resource));
            }
            catch (System.NullReferenceException ) {
            }
            // ADDClass, DIFFClass and DISPlayClass each catch NullReferenceException from their
            // own lookup. A failed lookup there leaves that child with a null behavior instead of
            // aborting this constructor.
            this._ADDField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ADD.ADDClass(rh);
            this._DIFFField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIFF.DIFFClass(rh);
            this._DISPlayField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DISPlay.DISPlayClass(rh);
            // FFTClass has no behavior of its own. It only builds further children from the same
            // ISource.
            this._FFTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FFTClass(rh);
            this._HORizontalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.HORizontalClass(rh);
            this._OFFSetField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.OFFSet.OFFSetClass(rh);
            this._RANGeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.RANGe.RANGeClass(rh);
            this._VERTicalField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.VERTicalClass(rh);
            this._SUBTractField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SUBTract.SUBTractClass(rh);
            this._MULTiplyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MULTiply.MULTiplyClass(rh);
            this._DIVideField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIVide.DIVideClass(rh);
            this._VERSusField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERSus.VERSusClass(rh);
            this._COMMonmodeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.COMMonmode.COMMonmodeClass(rh);
            this._ABSoluteField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ABSolute.ABSoluteClass(rh);
            this._AVERageField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.AVERage.AVERageClass(rh);
            this._FFTMagnitudeField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTMagnitude.FFTMagnitudeClass(rh);
            this._FFTPhaseField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTPhase.FFTPhaseClass(rh);
            this._HIGHpassField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HIGHpass.HIGHpassClass(rh);
            this._INTegrateField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INTegrate.INTegrateClass(rh);
            this._INVertField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INVert.INVertClass(rh);
            this._LOWPassField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.LOWPass.LOWPassClass(rh);
            this._MAGNifyField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAGNify.MAGNifyClass(rh);
            this._MAXimumField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAXimum.MAXimumClass(rh);
            this._MINimumField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MINimum.MINimumClass(rh);
            this._SMOothField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SMOoth.SMOothClass(rh);
            this._SQRTField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQRT.SQRTClass(rh);
            // Last of the children. An exception that a child constructor does not catch
            // internally propagates out of this constructor, and no FUNCtionClass instance is
            // returned.
            this._SQUareField = new Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQUare.SQUareClass(rh);
        }
        
        /// <summary>
        /// Entry 0 of this behavior is the index both Query overloads pass to Invoke. The property
        /// reads and writes only this node's behavior, not that of any child object.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // The cast to IScpiBehaviorDescription throws InvalidCastException if entry 0 is
                // another kind of description object.
                return ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(this._behavior.Syntaxes[0])).Timeout = value;
            }
        }
        
        /// <summary>
        /// None of these accessors has a setter, and each getter returns the instance made in the
        /// constructor. Callers can therefore hold on to the result, for example keeping
        /// FUNCtion.ADD and calling Command on it repeatedly.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ADD.ADDClass ADD {
            get {
                return this._ADDField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIFF.DIFFClass DIFF {
            get {
                return this._DIFFField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DISPlay.DISPlayClass DISPlay {
            get {
                return this._DISPlayField;
            }
        }
        
        /// <summary>
        /// FFT returns a container whose members are further sub-command objects rather than
        /// Command or Query overloads.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFT.FFTClass FFT {
            get {
                return this._FFTField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HORizontal.HORizontalClass HORizontal {
            get {
                return this._HORizontalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.OFFSet.OFFSetClass OFFSet {
            get {
                return this._OFFSetField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.RANGe.RANGeClass RANGe {
            get {
                return this._RANGeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERTical.VERTicalClass VERTical {
            get {
                return this._VERTicalField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SUBTract.SUBTractClass SUBTract {
            get {
                return this._SUBTractField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MULTiply.MULTiplyClass MULTiply {
            get {
                return this._MULTiplyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.DIVide.DIVideClass DIVide {
            get {
                return this._DIVideField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.VERSus.VERSusClass VERSus {
            get {
                return this._VERSusField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.COMMonmode.COMMonmodeClass COMMonmode {
            get {
                return this._COMMonmodeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.ABSolute.ABSoluteClass ABSolute {
            get {
                return this._ABSoluteField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.AVERage.AVERageClass AVERage {
            get {
                return this._AVERageField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTMagnitude.FFTMagnitudeClass FFTMagnitude {
            get {
                return this._FFTMagnitudeField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.FFTPhase.FFTPhaseClass FFTPhase {
            get {
                return this._FFTPhaseField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.HIGHpass.HIGHpassClass HIGHpass {
            get {
                return this._HIGHpassField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INTegrate.INTegrateClass INTegrate {
            get {
                return this._INTegrateField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.INVert.INVertClass INVert {
            get {
                return this._INVertField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.LOWPass.LOWPassClass LOWPass {
            get {
                return this._LOWPassField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAGNify.MAGNifyClass MAGNify {
            get {
                return this._MAGNifyField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MAXimum.MAXimumClass MAXimum {
            get {
                return this._MAXimumField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.MINimum.MINimumClass MINimum {
            get {
                return this._MINimumField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SMOoth.SMOothClass SMOoth {
            get {
                return this._SMOothField;
            }
        }
        
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQRT.SQRTClass SQRT {
            get {
                return this._SQRTField;
            }
        }
        
        /// <summary>
        /// Last accessor. Like the others, it returns a non-null object, because the constructor
        /// assigns every child field with new before it returns.
        /// </summary>
        public virtual Agilent.CommandExpert.ScpiNet.ZensaVel.SCPI.FUNCtion.SQUare.SQUareClass SQUare {
            get {
                return this._SQUareField;
            }
        }
        
        /// <summary>
        /// Both Query overloads send :FUNCtion&lt;n&gt;? with the function number as the only
        /// input. The reply comes back through the out parameter rather than as a return value.
        /// </summary>
        [QueryMethodAttribute(":FUNCtion<n> ?", false, false, false)]
        public virtual void Query(uint FUNCtion_N_, out string @string) {
            // The array holds only the function number, since the query has no other placeholder;
            // Query(3u, out s) passes {3u}.
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_};
            // Invoke returns an array of outputs. Only its first element is read, and any further
            // elements are ignored.
            System.Object[] outParameters = this._behavior.Invoke(0, invokeArray);
            // The explicit cast gives null when element 0 is null and throws InvalidCastException
            // when it is not a string. In that case the call ends with the exception instead of a
            // value.
            @string = ((string)(outParameters[0]));
        }
        
        /// <summary>
        /// Same as the uint overload, except that the function number is boxed as int, so a signed
        /// value can be passed without a cast.
        /// </summary>
        [QueryMethodAttribute(":FUNCtion<n> ?", false, false, false)]
        public virtual void Query(int FUNCtion_N_, out string @string) {
            System.Object[] invokeArray = new System.Object[] {
                    FUNCtion_N_};
            System.Object[] outParameters = this._behavior.Invoke(0, invokeArray);
            // Same cast rule as the uint overload. An exception from Invoke or from the cast
            // reaches the caller without any value being returned.
            @string = ((string)(outParameters[0]));
        }
    }
}
