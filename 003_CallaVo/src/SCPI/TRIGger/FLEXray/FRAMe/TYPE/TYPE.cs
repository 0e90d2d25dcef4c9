namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.TYPE {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:TYPE" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class TYPEClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and all members then
        /// throw.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="TYPEClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal TYPEClass(ISource rh) {
            try {
                // A null rh or node surfaces here as NullReferenceException, which is caught.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:FRAMe:TYPE")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Syntaxes[0] pairs with Command's Invoke index 0.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[0])).Timeout = value;
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Query operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int QueryTimeout {
            get {
                // Syntaxes[1] pairs with Query's Invoke index 1.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Specify the type of frame to use as the frame qualifier.
        /// </summary>
        /// <param name="frame_type">Allowed values: NORMal,STARtup,SYNC,NULL,NSTArtup,NSYNc,NNUL,SSY,SNUL,SYNCNstartup,ALL,NONStarti</param>
        public virtual void Command(string frame_type) {
            // The string is sent unchecked, so null or a value outside the twelve listed frame
            // types is not rejected here.
            object[] p = new object[] {
                frame_type
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Return the FlexRay frame type currently used as the frame qualifier.
        /// </summary>
        /// <param name="frame_type">Allowed values: NORMal,STARtup,SYNC,NULL,NSTArtup,NSYNc,NNUL,SSY,SNUL,SYNCNstartup,ALL,NONStarti</param>
        public virtual void Query(out string frame_type) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // A null reply element gives null, and a non-string element throws
            // InvalidCastException.
            frame_type = ((string)(_r[0]));
        }
    }
}
