using System;
using Keysight.CommunicationsFabric.Protocol;
using System.Timers;
using System.Text;
using System.Diagnostics.CodeAnalysis;

namespace Keysight.TelleTra.AppLibrary
{
    /// <summary>
    /// Viewport Store Parameters are the publish destination for Tag data for Endpoints when the
    /// managed Parameter has a view defined for it.
    /// </summary>
    /// <remarks>The methods on this class very with the underlying Parameter type; 
    /// it contains a reference to the Parameter shared across all Endpoints that
    /// this parameter's data may be published to.  The calls below are a
    /// subset of the Parameter class.
    /// <para>MultiViewerConnect event support exists to consume this type of Parameter event; using this information
    /// a plugin can connect this viewport-selected parameter, like a parameter filter, with the main Parameter
    ///  first hidden from readback and query
    ///  The updated values are stored on this object until requested.
    /// </para>    
    /// </remarks>
    [SuppressMessage("Microsoft.Design", "CA1001:Types that own disposable fields should be disposable", Justification = "The store parameters should be toggling command most of the time, Command parameter does not need to be disposed.")]
    internal class ViewStoreParameter<T> : ViewParameter
        where T : IComparable, IConvertible
    {
        private VectorStoreParameter<T> parent;

        /// <summary>
        /// Timestamps start equal to the parent's, so LastChangedByPlugin stays false until the
        /// parent changes. ValuePath points Value at the Y data slot.
        /// </summary>
        public ViewStoreParameter(VectorStoreParameter<T> parent, MPlugin plugin, string mViewerId) 
            : base(parent, plugin, mViewerId)
        {
            this.parent = parent;
            this.MViewerId = mViewerId;
            this.ViewerChangeTimeTicks = parent.LastChangeTimeTicks;
            this.ViewerChangeDateTime = parent.LastChangeDateTime;
            ValuePath = "value|y|value";
        }

        public override object Value
        {
            get 
            {
                // A view with no stored value of its own shows the parent's value.
                object valOut = GetMetadata(ValuePath);
                if (valOut == null)
                {
                    valOut = parent.Value;
                }
                return valOut;
            }
            set
            {
                SetMetadata(ValuePath, value);
                // Stamping this view makes it newer than the parent, so its own timestamp is
                // reported until the parent changes again.
                this.LastChangeTimeTicks = CommunicationUtilities.GetRelativeTimeTicks();
                this.LastChangeDateTime = DateTime.Now;
            }
        }

        internal override Parameter CreateForView(MPlugin plugin, string viewerId)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Sets the metadata for this object based on the incoming wire message from the view-port selection framework
        /// event.  The message is merged only when its view scale differs from the stored one.
        /// </summary>
        /// <param name="aaVal">Incoming wire message.</param>
        /// <returns>True if the message was merged.</returns>
        internal override bool setFromWire(ArgMap aaVal)
        {
            // Merges only when the view scale differs from the stored one. A repeated identical
            // view event neither merges nor moves the timestamp.
            bool retVal = false;
            lock (this)
            {
                ArgMap inBoundViewScale = aaVal.GetArgMap("value|viewScale");
                ArgMap viewScaleToScrub = CurrentDictionary.GetArgMap("value|viewScale");
                if (!inBoundViewScale.DeepEquals(viewScaleToScrub)) {
                    // New message received: merge into existing.
                    CurrentDictionary.DeepAdd(aaVal);
                    ViewerChangeTimeTicks = CommunicationUtilities.GetRelativeTimeTicks();
                    ViewerChangeDateTime = DateTime.Now;
                    retVal = true;
                }
            }
            return retVal;
        }

        internal override ArgMap ToWire() // Sent by the Parameter when the Parameter is transmitted back to the Endpoint.
        {
            ArgMap ret;
            lock (this)
            {
                ret = parent.ToWire();
                ret.DeepAdd(this.CurrentDictionary);
            }

            // If the value slot holds anything other than an IVectorValue, such as a raw array or
            // nothing, a vector object is rebuilt from the flat keys.
            object obj = ret.Get(ValuePath);
            if (obj == null || !(obj is IVectorValue))
            {
                ConvertWireToIVectorValue(ret);
            }
            ret["pubId"] = this.SourceId;

            return ret;
        }

        /// <summary>
        /// With no Y value the wire is treated as a min/max pair from valueMin and valueMax,
        /// otherwise as a plain Y vector. The X axis is always double. The array casts throw
        /// InvalidCastException if the element type is not T.
        /// </summary>
        private static void ConvertWireToIVectorValue(ArgMap wire)
        {
            object o = wire.Get("value|y|value");
            if (o == null)
            {
                VectorMinMaxYValue<double, T> vmv = new VectorMinMaxYValue<double, T>();
                vmv.MinYVector = (T[])wire.Get("value|y|valueMin");
                vmv.MaxYVector = (T[])wire.Get("value|y|valueMax");
                vmv.XStart = wire.GetFloat64("value|x|start");
                vmv.XDelta = wire.GetFloat64("value|x|delta");
                vmv.XUnits = wire.GetString("value|x|units");
                vmv.YUnits = wire.GetString("value|y|units");
                wire.Put("value|y|value", vmv);
            }
            else
            {
                VectorYValue<double, T> vyv = new VectorYValue<double, T>();
                vyv.YVector = (T[])o;
                vyv.XStart = wire.GetFloat64("value|x|start");
                vyv.XDelta = wire.GetFloat64("value|x|delta");
                vyv.XUnits = wire.GetString("value|x|units");
                vyv.YUnits = wire.GetString("value|y|units");
                wire.Put("value|y|value", vyv);
            }
        }
    }
}
