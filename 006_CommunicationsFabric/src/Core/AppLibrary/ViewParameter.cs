using System;
using Keysight.CommunicationsFabric.Protocol;
using System.Timers;
using System.Diagnostics.CodeAnalysis;

namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>
    /// Viewport select Parameters are subscription replies for Endpoints when the
    ///  managed Parameter has a view defined for it, from the PluginManager. 
    /// </summary>
    /// <remarks>The methods on this class very with the underlying Parameter type; 
    /// it contains a reference to the Parameter shared across all Endpoints that
    /// this parameter's data may be published to.  The methods below are a
    /// subset of the Parameter class.
    /// <para>MViewerConnect event support exists to consume this type of Parameter event; using this information
    /// a plugin can connect this viewport-selected parameter, like a parameter filter, with the main Parameter
    /// first hidden from readback and query.
    /// </para>
    /// </remarks>
    [SuppressMessage("Microsoft.Design", "CA1001:Types that own disposable fields should be disposable", Justification = "The store parameters should be toggling command most of the time, Command parameter does not need to be disposed.")]
    internal class ViewParameter : Parameter
    {
        private Parameter parent;
        /// <summary>
        /// This time stamp is updated when the associated parameter's values are changed from a viewerconnect event.
        /// </summary>
        protected long ViewerChangeTimeTicks;
        internal bool ignoreParentTime;
        protected DateTime ViewerChangeDateTime;

        /// <summary>
        /// Timestamps start equal to the parent's, so LastChangedByPlugin starts false.
        /// </summary>
        public ViewParameter(Parameter parentParameter, MPlugin plugin, string mViewerId) 
            : base(parentParameter.Name, false)
        {
            this.parent = parentParameter;
            this.Plugin = plugin;
            this.MViewerId = mViewerId;
            this.ViewerChangeTimeTicks = parent.LastChangeTimeTicks;
            this.ViewerChangeDateTime = parent.LastChangeDateTime;
        }

        ///<summary>
        ///     Standard Parameter description will be exposed from the Parameter object that created it
        /// </summary>
        public override string Description
        {
            get { return parent.Description; }
        }


        public Parameter Parent {
            get { return parent; }
        }


        /// <summary>
        /// True when the parent changed after this view last did. The value is derived, so the
        /// setter ignores assignments.
        /// </summary>
        public override bool LastChangedByPlugin
        {
            get
            {
                return this.ViewerChangeTimeTicks < parent.LastChangeTimeTicks;
            }
            set { }
        }
        /// <summary>
        /// Reports whichever of the view or the parent changed last, unless ignoreParentTime is
        /// set. Example: view 100 and parent 150 gives 150, while view 200 and parent 150 gives
        /// 200.
        /// </summary>
        public override long LastChangeTimeTicks
        {
            get
            {
                long ret = this.ViewerChangeTimeTicks;
                if (!this.ignoreParentTime && LastChangedByPlugin)
                {
                    ret = parent.LastChangeTimeTicks;
                }
                return ret;
            }
            // Only moves the view's own stamp. The parent's is left alone.
            set
            {
                this.ViewerChangeTimeTicks = value;
            }
        }
        public override DateTime LastChangeDateTime
        {
            get
            {
                DateTime ret = this.ViewerChangeDateTime;
                if (!this.ignoreParentTime && LastChangedByPlugin)
                {
                    ret = parent.LastChangeDateTime;
                }
                return ret;
            }
            set
            {
                this.ViewerChangeDateTime = value;
            }
        }
        public override ArgMap RegistrationInfo { get { return parent.RegistrationInfo; } }

        public override object Value
        {
            get
            {
                return this.VirtualGetValue();
            }
            set
            {
                this.VirtualSetValue(value);
            }
        }

        protected override void VirtualSetValue(object newValue)
        {
            this.VirtualSetMetadata(this.ValuePath, newValue);
        }

        /// <summary>
        /// Per-view values shadow the parent's. A missing key, or one stored as null, falls through
        /// to the parent.
        /// </summary>
        public override object GetMetadata(string name)
        {
            object ret;
            lock (this)
            {
                ret = ArgMap.GetByPath(name, this.CurrentDictionary);
                if (ret == null)
                {
                    ret = parent.GetMetadata(name);
                }
            }

            return ret;
        }

        public override Parameter SetMetadata(string name, object value)
        {
            lock (this)
            {
                this.VirtualSetMetadata(name, value);
            }

            // Returns this view, not the parent, for chaining.
            return this;
        }

        internal override Parameter CreateForView(MPlugin plugin, string viewerId)
        {
            throw new NotSupportedException();
        }

        public override string ToString()
        {
            return "Parameter " + this.Name + ": " + this.Value.ToString();
        }

        /// <summary>
        /// Builds the parent's wire with this view's overrides on top. The view scale is dropped,
        /// and timestamp and pubId come from this view.
        /// </summary>
        internal override ArgMap ToWire() 
        {
            ArgMap ret = parent.ToWire();

            lock (this)
            {
                ret.DeepAdd(this.CurrentDictionary);
                if (ret["value|viewScale"] != null)
                {
                    ArgMap.SetByPath("value|viewScale", ret, null); // Application can't serialize viewScale variable to Endpoint but metadata is fine.
                }
                ret["timestamp"] = this.LastChangeDateTime;
                ret["pubId"] = this.SourceId;
                // The per-view value is cleared after it has been merged into ret, so later reads
                // fall back to the parent.
                if (parent.ClearValueOnPub)
                {
                    ArgMap.SetByPath(ValuePath, CurrentDictionary, null);
                }
            }

            return ret;
        }

        /// <summary>
        /// Forwards the viewer connect event to the Parameter this object encapsulates,
        /// passing this object as the viewer's Parameter.
        /// </summary>
        internal override void RaiseViewerConnect(bool isDisconnecting, string viewerId, IParameter retParameter)
        {
            // Passes this view as the viewer's Parameter so handlers receive the per-view object.
            parent.RaiseViewerConnect(isDisconnecting, viewerId, this);
        }

        internal override void RaiseParameterChanged()
        {
            // Raises the event with this view as sender rather than the parent.
            RaiseParameterChanged(this); // Used to cycle the parameter that is being communicated.
        }

        internal override void RaiseReadMeasurement()
        {
            RaiseReadMeasurement(this); // Used to cycle the parameter that is being communicated.
        }
    }
}
