using System;
using System.Collections.Generic;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>An <see cref="IParameter"/> object pair that manages and publishes a vector, one-dimensional arrays of data.  Exactly one <see cref="IParameter"/> object will be created on
	/// the server for each <see cref="IParameter"/>.  When a connection is made from an mViewer for this parameter, a second <see cref="IParameter"/> is created on the server, with all the special functionality.
	/// The vector data supports a publish compression optimization, which may be disabled by setting the xPublishMaxLength configuration to 0.
	/// </summary>
	[CLSCompliant(false)]
	public class NumericVectorParameter<T> : VectorParameter<T> where T : IComparable, IConvertible
	{
		internal ArgMap _config;
		private bool isViewerParameter;
		internal Parameter viewerStoreParameter;
		internal Parameter viewerViewParameter;
		internal Parameter viewerSizeParameter;
		internal string mViewerId;
		internal MPlugin _plugin;
		internal NumericVectorParameter<T> parent;

		/// <summary>Create a two axis vector container.</summary>
		/// <param name="name">Parameter name</param>
		public NumericVectorParameter(string name) : this(name, null) { }

		/// <summary>Create a two axis vector container.  </summary>
		/// <param name="name">Parameter name</param>
		/// <param name="config">Optional configuration args</param>
		public NumericVectorParameter(string name, ArgMap config) : base(name, false)
		{
			_config = config;
			if (_config == null)
			{
				_config = new ArgMap();
			}
			ClassName = "NumericVectorParameter";
			TypeName = typeof(T).Name;
			ValuePath = "value|y|value";

			MViewerMap = new Dictionary<string, Parameter>();

			// build the processing chain:
			viewerStoreParameter = new VectorStoreParameter<T>(name, _config);
			viewerViewParameter = new VectorViewportCompression<T>(viewerStoreParameter, this, _config);
			viewerSizeParameter = new VectorSizeCompression<T>(viewerViewParameter, _config);
		}

		private NumericVectorParameter(NumericVectorParameter<T> parentParameter, MPlugin plugin, string mViewerId, bool shared) : base(parentParameter.Name, shared)
		{
			isViewerParameter = true;
			parent = parentParameter;
			_plugin = plugin;
			this.mViewerId = mViewerId;
			viewerSizeParameter = parentParameter.viewerSizeParameter.CreateForView(plugin, mViewerId);
			viewerStoreParameter = viewerSizeParameter.GetDataParameter();
		}

		public override long LastChangeTimeTicks
		{
			get
			{
				long result = 0;
				if (viewerStoreParameter != null)
				{
					result = viewerStoreParameter.LastChangeTimeTicks;
				}
				return result;
			}
			set
			{
				if (viewerStoreParameter != null)
				{
					viewerStoreParameter.LastChangeTimeTicks = value;
				}
			}
		}

		/// <summary>
		/// Sets the vector data held by the store parameter.
		/// </summary>
		public virtual T[] Value
		{
			set { VirtualSetValue(value); }
		}

		protected override object VirtualGetValue()
		{
			return viewerStoreParameter.GetMetadata(ValuePath);
		}

		protected override void VirtualSetValue(object newValue)
		{
			viewerStoreParameter.SetMetadata(ValuePath, newValue);
		}

		protected override object ConvertToValueType(object value)
		{
			if (value.GetType() == typeof(T))
			{
				throw new InvalidCastException("Invalid type for value of Parameter " + Name);
			}
			return value;
		}

		public virtual double? AvailableXStart
		{
			get
			{
				object value = GetMetadata("value|avail|x|min");
				if (value != null)
				{
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				}
				return null;
			}
		}

		public virtual double? AvailableXEnd
		{
			get
			{
				object value = GetMetadata("value|avail|x|max");
				if (value != null)
				{
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				}
				return null;
			}
		}

		public virtual double? AvailableXDelta
		{
			get
			{
				object value = GetMetadata("value|avail|x|delta");
				if (value != null)
				{
					return Convert.ToDouble(value, CultureInfo.InvariantCulture);
				}
				return null;
			}
		}

		public override object GetMetadata(string name)
		{
			// This is the data parameter, not the view or size parameter, since we want full metadata for plugin.
			return viewerStoreParameter.GetMetadata(name);
		}

		protected override void VirtualSetMetadata(string name, object value)
		{
			viewerStoreParameter.SetMetadata(name, value);
		}

		/// <summary>
		/// Well-known x-axis metadata keys are: (e.g. MyParam.SetXMetadata("m", 3.5))
		/// <list>
		///  <item><description>x - vector of x values to be used when Start and Delta are not set (GLOBALLY inaccessible through mViewer)</description></item>
		///  <item><description>x-start - starting value of generated x values</description></item>
		///  <item><description>x-end - ending value of generated x values (optional)</description></item>
		///  <item><description>x-delta - spacing between generated x values (optional)</description></item>
		///  <item><description>m - multiplier, x' = m*x+b</description></item>
		///  <item><description>b - offset, x' = m*x+b</description></item>
		///  <item><description>units - x-axis measurement units, e.g. "dBm", "seconds", etc.</description></item>
		/// </list>
		/// </summary>
		/// <returns>A reference to this <see cref="IParameter"/> object for chaining.</returns>
		public virtual NumericVectorParameter<T> SetXMetadata(string name, object value)
		{
			viewerStoreParameter.SetMetadata("value|x|" + name, value);
			return this;
		}

		public virtual NumericVectorParameter<T> SetYMetadata(string name, object value)
		{
			viewerStoreParameter.SetMetadata("value|y|" + name, value);
			return this;
		}

		internal override bool setFromWire(ArgMap aaVal)
		{
			return viewerSizeParameter.setFromWire(aaVal);
		}

		internal override ArgMap ToWire()
		{
			return viewerSizeParameter.ToWire();
		}

		internal override Parameter GetDataParameter()
		{
			return viewerStoreParameter;
		}

		internal override void RaiseParameterChanged()
		{
			viewerStoreParameter.RaiseParameterChanged();
			base.RaiseParameterChanged();
		}

		internal override Parameter CreateForView(MPlugin plugin, string viewerId)
		{
			if (isViewerParameter)
			{
				return null;
			}
			NumericVectorParameter<T> retParameter = new NumericVectorParameter<T>(this, plugin, viewerId, Shared);
			if (!Shared)
			{
				retParameter.MViewerId = viewerId;
				lock (MViewerMap)
				{
					MViewerMap[viewerId] = retParameter;
				}
			}
			//
			// Configure prcessing chain to use any x-boundaries set in the publishing plugin.
			//
			double? viewBoundStart = DefaultXStart;
			double? viewBoundEnd = DefaultXEnd;
			int viewDefaultWidth = 0;

			if ((viewBoundStart == null) || (viewBoundEnd == null))
			{
				viewBoundStart = AvailableXStart;
				viewBoundEnd = AvailableXEnd;
			}
			if ((viewBoundStart != null) || (viewBoundEnd != null))
			{
				if ((AvailableXDelta != null) && (viewBoundStart != null) && (viewBoundEnd != null))
				{
					viewDefaultWidth = (int)((viewBoundEnd - viewBoundStart) / AvailableXDelta);
				}
				if (viewDefaultWidth < 100)
				{
					viewDefaultWidth = 100;
				}
				ArgMap chainArgs = new ArgMap();
				chainArgs.Put("value|viewScale|x|min", viewBoundStart);
				chainArgs.Put("value|viewScale|x|max", viewBoundEnd);
				chainArgs.Put("value|viewScale|view|x", viewDefaultWidth);
	
				retParameter.setFromWire(chainArgs);
			}
			RaiseViewerConnect(false, viewerId, retParameter);
			return retParameter;
		}
	}
}
