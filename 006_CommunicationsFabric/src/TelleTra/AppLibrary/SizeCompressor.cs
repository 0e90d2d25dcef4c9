/*
 * Links a viewer's vector processing chain to the previous view handler, delegating change time,
 * data parameter, events and wire input to it. Incoming wire args are also merged into its own
 * dictionary. On output it takes the previous handler's wire map and may compress the y vector to
 * sbyte or short according to the publishDatatype config. It also fills in missing available and
 * default x ranges from the original range.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>
	/// Compress value to the requested size
	/// </summary>
	internal class SizeCompressor<T> : ViewParameter where T : IComparable, IConvertible
	{
		private Parameter _previousViewHandler;
		private ArgMap config;
		private string sizeType;

		public SizeCompressor(VectorSizeCompression<T> parent, MPlugin plugin, string mViewerId, Parameter previousViewHandler) : base(parent, plugin, mViewerId)
		{
			_previousViewHandler = previousViewHandler;
			config = parent.config;
			// A null value makes ToWire skip compression and write the vector back unchanged.
			sizeType = config.GetString("publishDatatype");
		}

		public override long LastChangeTimeTicks
		{
			get
			{
				return _previousViewHandler.LastChangeTimeTicks;
			}
			set
			{
				_previousViewHandler.LastChangeTimeTicks = value;
			}
		}

		internal override Parameter GetDataParameter()
		{
			return _previousViewHandler.GetDataParameter();
		}

		internal override void RaiseParameterChanged()
		{
			_previousViewHandler.RaiseParameterChanged();
		}

		internal override void RaiseReadMeasurement()
		{
			_previousViewHandler.RaiseReadMeasurement();
		}

		internal override bool setFromWire(ArgMap aaVal)
		{
			lock (this)
			{
				// Keeps its own record of what the viewer requested, in addition to forwarding it
				// down the chain.
				CurrentDictionary.DeepAdd(aaVal);
			}
			return _previousViewHandler.setFromWire(aaVal);
		}

		internal override ArgMap ToWire()
		{
			ArgMap retVal = _previousViewHandler.ToWire();
			// allow conversion to Sbyte (-128 to 127) and Short (-32768 to 32767)
			// the decision about whether the compression occurs and the ultimate datatype sent
			// is implemented on the server (per suggested configuration).
			lock (this)
			{
				// The value at this path must be a VectorValue or null, otherwise the cast throws.
				VectorValue vec = (VectorValue)ArgMap.GetByPath("value|y|value", retVal);
				if ((vec != null) && (sizeType != null))
				{
					if (typeof(sbyte).Name.Equals(sizeType) || typeof(sbyte).Name.Equals(sizeType))
					{
						vec = vec.CompressToSize<sbyte>();
					}
					if (typeof(short).Name.Equals(sizeType) || typeof(short).Name.Equals(sizeType))
					{
						vec = vec.CompressToSize<short>();
					}
				}
				if (vec != null)
				{
					// Written back even when no compression was applied.
					vec.AddToWire(retVal);
				}
			}
			double origXMin = retVal.GetFloat64("value|orig|x|min");
			double origXMax = retVal.GetFloat64("value|orig|x|max");
			double availXMin = retVal.GetFloat64("value|avail|x|min", double.NaN);
			double availXMax = retVal.GetFloat64("value|avail|x|max", double.NaN);

			// If either available bound is absent, both are replaced by the original bounds; for
			// example, avail min 2 with no max becomes orig min and orig max.
			if (double.IsNaN(availXMin) || double.IsNaN(availXMax))
			{
				availXMin = origXMin;
				availXMax = origXMax;
				retVal.Put("value|avail|x|min", availXMin);
				retVal.Put("value|avail|x|max", availXMax);
			}

			double defXMin = retVal.GetFloat64("value|default|x|min", double.NaN);
			double defXMax = retVal.GetFloat64("value|default|x|max", double.NaN);

			// Falls back to the available range filled above, so an original range of 0..10 with
			// no avail or default entries publishes 0..10 for both.
			if (double.IsNaN(defXMin) || double.IsNaN(defXMax))
			{
				retVal.Put("value|default|x|min", availXMin);
				retVal.Put("value|default|x|max", availXMax);
			}

			return retVal;
		}
	}
}
