using System;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>Marks a value that is a whole vector with its axes (not a plain array).</summary>
	public interface IVectorValue
	{
	}

	/// <summary>
	/// A vector with its x axis as it travels down the publish chain:
	/// the view compression picks the viewer's x range and resolution, the size compression scales it to 8 or 16 bits,
	/// and AddToWire writes it into the published map ("value|x|...", "value|y|...").
	/// </summary>
	public abstract class VectorValue : IVectorValue
	{
		/// <summary>Wire entries that go with this vector (e.g. "value|y|scale").</summary>
		internal ArgMap wireMetadataMap = new ArgMap();

		internal abstract void AddToWire(ArgMap wire);

		internal abstract VectorValue CompressToView(ArgMap viewScale, ArgMap compressOpts);

		internal abstract VectorValue CompressToSize<ResultT>();
	}

	/// <summary>A vector compressed to one (min, max) pair of y values per output x interval.</summary>
	[CLSCompliant(false)]
	public class VectorMinMaxYValue<TOfX, TOfY> : VectorValue
		where TOfX : IComparable, IConvertible
		where TOfY : IComparable, IConvertible
	{
		public TOfX XStart { get; set; }
		public TOfX XDelta { get; set; }
		public String XUnits { get; set; }
		public TOfY[] MinYVector { get; set; }
		public TOfY[] MaxYVector { get; set; }
		public String YUnits { get; set; }

		internal double minYVal = double.NaN;
		internal double maxYVal = double.NaN;

		internal override void AddToWire(ArgMap wire)
		{
			wire.Remove("value|y|value");
			wire.Remove("value|y|scale");
			wire.Remove("value|y|offset");
			wire.DeepAdd(wireMetadataMap);
			wire.Put("value|x|start", XStart);
			wire.Put("value|x|delta", XDelta);
			if (wireMetadataMap.Get("value|x|end") == null) {
				int n = MinYVector == null ? 0 : MinYVector.Length;
				wire.Put("value|x|end", Convert.ToDouble(XStart, CultureInfo.InvariantCulture) + Convert.ToDouble(XDelta, CultureInfo.InvariantCulture) * n);
			}
			wire.Put("value|x|units", XUnits);
			wire.Put("value|y|valueMin", MinYVector);
			wire.Put("value|y|valueMax", MaxYVector);
			wire.Put("value|y|min", minYVal);
			wire.Put("value|y|max", maxYVal);
			wire.Put("value|y|units", YUnits);
		}

		internal override VectorValue CompressToView(ArgMap viewScale, ArgMap compressOpts)
		{
			return this; // already reduced to the view
		}

		internal override VectorValue CompressToSize<ResultT>()
		{
			if (MinYVector == null || MaxYVector == null || double.IsNaN(minYVal) || double.IsNaN(maxYVal)) {
				return this;
			}
			bool is8bit = typeof(ResultT) == typeof(sbyte);
			bool is16bit = typeof(ResultT) == typeof(short);
			if (!is8bit && !is16bit) {
				return this;
			}
			double scale = (maxYVal - minYVal) / (is8bit ? 252 : 65532);
			double offset = (maxYVal + minYVal) / 2;
			if (maxYVal == minYVal) {
				scale = 1;
				offset = minYVal;
			}
			VectorValue ret;
			if (is8bit) {
				ret = Copy(VectorUtilities.convertToSByte(MinYVector, scale, offset), VectorUtilities.convertToSByte(MaxYVector, scale, offset));
			} else {
				ret = Copy(VectorUtilities.convertToShort(MinYVector, scale, offset), VectorUtilities.convertToShort(MaxYVector, scale, offset));
			}
			ret.wireMetadataMap.Put("value|y|scale", scale);
			ret.wireMetadataMap.Put("value|y|offset", offset);
			return ret;
		}

		private VectorMinMaxYValue<TOfX, ZT> Copy<ZT>(ZT[] min, ZT[] max)
			where ZT : IComparable, IConvertible
		{
			VectorMinMaxYValue<TOfX, ZT> ret = new VectorMinMaxYValue<TOfX, ZT>();
			ret.XStart = XStart;
			ret.XDelta = XDelta;
			ret.XUnits = XUnits;
			ret.YUnits = YUnits;
			ret.minYVal = minYVal;
			ret.maxYVal = maxYVal;
			ret.MinYVector = min;
			ret.MaxYVector = max;
			ret.wireMetadataMap.DeepAdd(wireMetadataMap);
			return ret;
		}
	}

	public static class VectorUtilities
	{
		/// <summary>How a vector is reduced for a view: the output x range, spacing and length.</summary>
		public class ViewCompressInfo
		{
			public bool doCompress;
			public string compressType;
			public double outMinX;
			public double outMaxX;
			public double outDelta;
			public int outLen;
		}

		/// <summary>
		/// Works out the part of a vector (x = xStart + i * xDelta, N points) that falls in the view
		/// ("value|viewScale|xPadded|min/max/delta" of <paramref name="viewScale"/>). When the view asks for a coarser
		/// spacing than the data has, the vector is compressed ("compressionType": "minmax" (default) or "decimate").
		/// Null when there is no view or it does not overlap the data.
		/// </summary>
		public static ViewCompressInfo ComputeViewCompression(double xStart, double xDelta, int N, ArgMap viewScale, ArgMap compressOpts)
		{
			if (viewScale == null || N <= 0 || !(xDelta > 0)) {
				return null;
			}
			object min = viewScale.Get("value|viewScale|xPadded|min");
			object max = viewScale.Get("value|viewScale|xPadded|max");
			object delta = viewScale.Get("value|viewScale|xPadded|delta");
			if (min == null || max == null || delta == null) {
				return null;
			}
			double viewMin = Convert.ToDouble(min, CultureInfo.InvariantCulture);
			double viewMax = Convert.ToDouble(max, CultureInfo.InvariantCulture);
			double viewDelta = Convert.ToDouble(delta, CultureInfo.InvariantCulture);
			double dataMax = xStart + (N - 1) * xDelta;
			ViewCompressInfo vci = new ViewCompressInfo();
			vci.outMinX = Math.Max(viewMin, xStart);
			vci.outMaxX = Math.Min(viewMax, dataMax);
			if (vci.outMaxX < vci.outMinX || !(viewDelta > 0)) {
				return null;
			}
			vci.compressType = compressOpts == null ? "minmax" : compressOpts.GetString("compressionType", "minmax");
			vci.doCompress = viewDelta > xDelta;
			if (vci.doCompress) {
				vci.outDelta = viewDelta;
				vci.outLen = (int)Math.Floor((vci.outMaxX - vci.outMinX) / viewDelta) + 1;
			} else {
				vci.outDelta = xDelta;
				vci.outLen = (int)Math.Round((vci.outMaxX - vci.outMinX) / xDelta) + 1;
			}
			return vci;
		}

		/// <summary>(y - offset) / scale, rounded and clipped to the 8-bit range; NaN becomes sbyte.MinValue.</summary>
		public static sbyte[] convertToSByte<T>(T[] y, double scale, double offset) where T : IConvertible
		{
			sbyte[] result = new sbyte[y.Length];
			for (int i = 0; i < y.Length; i++) {
				double v = Scale(y[i], scale, offset);
				result[i] = double.IsNaN(v) ? sbyte.MinValue : (sbyte)Math.Max(-127, Math.Min(127, Math.Round(v)));
			}
			return result;
		}

		/// <summary>(y - offset) / scale, rounded and clipped to the 16-bit range; NaN becomes short.MinValue.</summary>
		public static short[] convertToShort<T>(T[] y, double scale, double offset) where T : IConvertible
		{
			short[] result = new short[y.Length];
			for (int i = 0; i < y.Length; i++) {
				double v = Scale(y[i], scale, offset);
				result[i] = double.IsNaN(v) ? short.MinValue : (short)Math.Max(-32767, Math.Min(32767, Math.Round(v)));
			}
			return result;
		}

		private static double Scale<T>(T y, double scale, double offset) where T : IConvertible
		{
			return (y.ToDouble(CultureInfo.InvariantCulture) - offset) / scale;
		}
	}

	/// <summary>The base of the vector parameters: a parameter whose value is a vector with an x axis.</summary>
	[CLSCompliant(false)]
	public class VectorParameter<T> : Parameter where T : IComparable, IConvertible
	{
		public VectorParameter(string name, bool shared) : base(name, shared)
		{
			ValuePath = "value|y|value";
		}

		/// <summary>The start of the x range a new view shows ("value|default|x|min"), if set.</summary>
		public virtual double? DefaultXStart
		{
			get { return ToDouble(GetMetadata("value|default|x|min")); }
		}

		/// <summary>The end of the x range a new view shows ("value|default|x|max"), if set.</summary>
		public virtual double? DefaultXEnd
		{
			get { return ToDouble(GetMetadata("value|default|x|max")); }
		}

		private static double? ToDouble(object o)
		{
			if (o == null) {
				return null;
			}
			return Convert.ToDouble(o, CultureInfo.InvariantCulture);
		}
	}

	/// <summary>
	/// The data end of the vector chain: holds the whole vector ("value|y|value") and its metadata, shared by all
	/// viewers; each viewer gets a <see cref="ViewStoreParameter{T}"/> on it.
	/// </summary>
	[CLSCompliant(false)]
	public class VectorStoreParameter<T> : Parameter where T : IComparable, IConvertible
	{
		internal ArgMap config;

		public VectorStoreParameter(string name, ArgMap config) : base(name, true)
		{
			this.config = config ?? new ArgMap();
			ClassName = "VectorStoreParameter";
			TypeName = typeof(T).Name;
			ValuePath = "value|y|value";
		}

		protected override void VirtualSetValue(object newValue)
		{
			VirtualSetMetadata(ValuePath, newValue);
		}

		internal override Parameter CreateForView(MPlugin plugin, string viewerId)
		{
			return new ViewStoreParameter<T>(this, plugin, viewerId);
		}

		/// <summary>The metadata; the available x range ("value|avail|x|min", "max", "delta") is the held vector's unless set.</summary>
		public override object GetMetadata(string name)
		{
			object ret = base.GetMetadata(name);
			T[] y = base.GetMetadata(ValuePath) as T[];
			if (ret != null || y == null || y.Length == 0 || !name.StartsWith("value|avail|x|", StringComparison.Ordinal)) {
				return ret;
			}
			double start = Convert.ToDouble(base.GetMetadata("value|x|start") ?? 0.0, CultureInfo.InvariantCulture);
			double delta = Convert.ToDouble(base.GetMetadata("value|x|delta") ?? 1.0, CultureInfo.InvariantCulture);
			switch (name) {
				case "value|avail|x|min": return start;
				case "value|avail|x|max": return start + (y.Length - 1) * delta;
				case "value|avail|x|delta": return delta;
			}
			return null;
		}

		/// <summary>The wire map with the vector as a <see cref="VectorYValue{TOfX,TOfY}"/> (its y range computed).</summary>
		internal override ArgMap ToWire()
		{
			ArgMap wire = base.ToWire();
			T[] y = wire.Get(ValuePath) as T[];
			if (y != null) {
				VectorYValue<double, T> vyv = new VectorYValue<double, T>();
				vyv.YVector = y;
				vyv.XStart = wire.GetFloat64("value|x|start");
				vyv.XDelta = wire.GetFloat64("value|x|delta", 1);
				vyv.XUnits = wire.GetString("value|x|units");
				vyv.YUnits = wire.GetString("value|y|units");
				double min = double.PositiveInfinity, max = double.NegativeInfinity;
				foreach (T t in y) {
					double v = t.ToDouble(CultureInfo.InvariantCulture);
					if (double.IsNaN(v) || Math.Abs(v) >= 9.8e37) {
						continue; // NaN and overloads do not count
					}
					min = Math.Min(min, v);
					max = Math.Max(max, v);
				}
				if (min <= max) {
					vyv.minYVal = min;
					vyv.maxYVal = max;
				}
				wire.Put(ValuePath, vyv);
			}
			return wire;
		}
	}

	/// <summary>The view step of the vector chain: each viewer's <see cref="ViewCompressor{T}"/> cuts the vector to its view.</summary>
	[CLSCompliant(false)]
	public class VectorViewportCompression<T> : Parameter where T : IComparable, IConvertible
	{
		internal ArgMap config;
		internal NumericVectorParameter<T> _numericVectorParameter;
		private readonly Parameter _store;

		public VectorViewportCompression(Parameter store, NumericVectorParameter<T> numericVectorParameter, ArgMap config) : base(store.Name, true)
		{
			_store = store;
			_numericVectorParameter = numericVectorParameter;
			this.config = config ?? new ArgMap();
		}

		internal override Parameter GetDataParameter()
		{
			return _store.GetDataParameter();
		}

		internal override Parameter CreateForView(MPlugin plugin, string viewerId)
		{
			return new ViewCompressor<T>(this, plugin, viewerId, _store.CreateForView(plugin, viewerId));
		}
	}

	/// <summary>The size step of the vector chain: each viewer's <see cref="SizeCompressor{T}"/> scales to "publishDatatype".</summary>
	[CLSCompliant(false)]
	public class VectorSizeCompression<T> : Parameter where T : IComparable, IConvertible
	{
		internal ArgMap config;
		private readonly Parameter _view;

		public VectorSizeCompression(Parameter view, ArgMap config) : base(view.Name, true)
		{
			_view = view;
			this.config = config ?? new ArgMap();
		}

		internal override Parameter GetDataParameter()
		{
			return _view.GetDataParameter();
		}

		internal override Parameter CreateForView(MPlugin plugin, string viewerId)
		{
			return new SizeCompressor<T>(this, plugin, viewerId, _view.CreateForView(plugin, viewerId));
		}
	}
}
