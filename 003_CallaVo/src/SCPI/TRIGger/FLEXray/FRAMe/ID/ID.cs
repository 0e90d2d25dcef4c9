namespace Agilent.CommandExpert.ScpiNet.CallaVo.SCPI.TRIGger.FLEXray.FRAMe.ID {
    using System;
    using Keysight.CommandExpert.InstrumentAbstraction;
    using Keysight.CommandExpert.InstrumentAbstraction.Scpi;

    /// <summary>
    /// Defines the behavior of the ":TRIGger:FLEXray:FRAMe:ID" SCPI node.
    /// Instances of this type are resolved by calling the ScpiNodeFactory.Resolve method.
    /// </summary>
    public class IDClass {

        /// <summary>
        /// Null if the constructor's lookup threw NullReferenceException, and members then throw on
        /// use.
        /// </summary>
        private IBehavior _behavior;

        /// <summary>
        /// Initializes a new instance of the <see cref="IDClass"/> class. 
        /// </summary>
        /// <param name="rh">Reference to the root source.</param>
        internal IDClass(ISource rh) {
            try {
                // A null rh or node raises NullReferenceException here, which is caught.
                _behavior = (IBehavior)rh.GetNode("SCPI", new HierarchyPath("TRIGger:FLEXray:FRAMe:ID")).Resource;
            }
            catch (NullReferenceException) {
            }
        }

        /// <summary>
        /// Gets or sets the timeout used for the Command operation. The value is expressed in milliseconds.
        /// </summary>
        public virtual int CommandTimeout {
            get {
                // Index 0 is shared by both Command overloads.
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
                // Index 1 is the query syntax invoked by Query.
                return ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout;
            }
            set {
                ((IScpiBehaviorDescription)(_behavior.Syntaxes[1])).Timeout = value;
            }
        }

        /// <summary>
        /// Specify the frame ID  to use as the frame qualifier.
        /// </summary>
        /// <param name="frame_id">: Must be an integer value between 0 and 2047
        /// Allowed values can also be: MINimum|MAXimum|DEFault</param>
        public virtual void Command(int frame_id) {
            // The range 0 to 2047 is not enforced here, so 2048 or a negative value is passed to
            // Invoke unchanged.
            object[] p = new object[] {
                frame_id
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Specify the frame ID  to use as the frame qualifier.
        /// </summary>
        /// <param name="frame_id">: Must be an integer value between 0 and 2047
        /// Allowed values can also be: MINimum|MAXimum|DEFault</param>
        public virtual void Command(string frame_id) {
            // This overload carries MINimum, MAXimum or DEFault through the same command index 0.
            object[] p = new object[] {
                frame_id
            };
            _behavior.Invoke(/* Command */ 0, p);
        }

        /// <summary>
        /// Return the currently specified frame ID  to use as the frame qualifier.
        /// </summary>
        /// <param name="frame_id">: Must be an integer value between 0 and 2047
        /// Allowed values can also be: MINimum|MAXimum|DEFault</param>
        public virtual void Query(out string frame_id) {
            object[] p = new object[0];
            object[] _r = _behavior.Invoke(/* Query */ 1, p);
            // The reply is read as a string even though Command also accepts an int, so callers
            // parse it themselves, and a non-string element throws InvalidCastException.
            frame_id = ((string)(_r[0]));
        }
    }
}
