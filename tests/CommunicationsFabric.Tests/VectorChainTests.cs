/*
 * Checks how a published float vector is reduced for one viewer. Each test builds a
 * NumericVectorParameter that publishes as SByte and makes a view copy of it. It sends that copy a
 * view request through setFromWire and reads back the map from ToWire. View builds the viewer's
 * request keys, and Decode turns an 8-bit sample back into a y value with the wire's scale and
 * offset.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;
using Xunit;

namespace CommunicationsFabric.Tests
{
	public class VectorChainTests
	{
		/// <summary>A ramp y = x over x = 0..999 (delta 1), seen by one viewer through the publish chain.</summary>
		private static Parameter ViewerOfRamp(string compressionType)
		{
			// On the ramp each y equals its x, so a decoded sample can be checked against the x
			// position it was sent for.
			float[] ramp = new float[1000];
			for (int i = 0; i < ramp.Length; i++) {
				ramp[i] = i;
			}
			NumericVectorParameter<float> trace = new NumericVectorParameter<float>("/Trace", new ArgMap { { "publishDatatype", "SByte" }, { "compressionType", compressionType } })
				.SetXMetadata("start", 0.0).SetXMetadata("delta", 1.0);
			trace.Value = ramp;
			return trace.CreateForView(null, "viewer");
		}

		private static ArgMap View(double min, double max, int points)
		{
			return new ArgMap { ["value|viewScale|x|min"] = min, ["value|viewScale|x|max"] = max, ["value|viewScale|view|x"] = points };
		}

		/// <summary>
		/// y = sample * scale + offset; the callers' tolerances (±2.5, more than 5) leave room for
		/// the 8-bit quantization.
		/// </summary>
		private static double Decode(ArgMap wire, string path, int i)
		{
			return ((sbyte[])wire.Get(path))[i] * wire.GetFloat64("value|y|scale") + wire.GetFloat64("value|y|offset");
		}

		[Fact]
		public void CoarseViewIsDecimatedToItsPaddedRangeAndScaledTo8Bits()
		{
			Parameter viewer = ViewerOfRamp("decimate");
			// setFromWire reports whether the view changed, so the identical second request
			// returns false.
			Assert.True(viewer.setFromWire(View(200, 400, 50)));
			Assert.False(viewer.setFromWire(View(200, 400, 50))); // same view again: nothing changes

			ArgMap wire = viewer.ToWire();
			sbyte[] y = (sbyte[])wire.Get("value|y|value");
			// 50 view points, twice the width: 100 points over x = 100..500
			Assert.Equal(100, y.Length);
			Assert.Equal(100.0, wire.GetFloat64("value|x|start"), 6);
			double delta = wire.GetFloat64("value|x|delta");
			// 100 points spanning x = 100..500 have 99 intervals, so delta = 400 / 99, about 4.04.
			Assert.Equal(400.0 / 99, delta, 6);
			// Every 11th point is checked: on the ramp its decoded y should sit within 2.5 of its
			// x, 100 + k * delta.
			for (int k = 0; k < y.Length; k += 11) {
				Assert.InRange(Decode(wire, "value|y|value", k), 100 + k * delta - 2.5, 100 + k * delta + 2.5);
			}
			// The view request is not echoed back, but the original x range 0..999 is, so the
			// viewer knows the whole extent.
			Assert.Null(wire.Get("value|viewScale"));
			Assert.Equal(0.0, wire.GetFloat64("value|orig|x|min"));
			Assert.Equal(999.0, wire.GetFloat64("value|orig|x|max"));
		}

		[Fact]
		public void ViewWithoutAnXRangeGetsAllTheAvailablePoints()
		{
			// The viewer connected before the data came and, having none, sends only its width: the fabric falls back
			// on the available x range, which is the held vector's.
			NumericVectorParameter<float> trace = new NumericVectorParameter<float>("/Trace", new ArgMap { { "publishDatatype", "SByte" }, { "compressionType", "decimate" } })
				.SetXMetadata("start", -0.001).SetXMetadata("delta", 2e-6);
			Parameter viewer = trace.CreateForView(null, "viewer");
			trace.Value = new float[1000];
			// Only the width 1133 is sent; with no x range the whole held vector is used, and its
			// 1000 points are fewer than the width, so all 1000 are sent.
			viewer.setFromWire(new ArgMap { ["value|viewScale|view|x"] = 1133 });
			Assert.Equal(1000, ((sbyte[])viewer.ToWire().Get("value|y|value")).Length);
		}

		[Fact]
		public void MinMaxCompressionKeepsTheExtremesOfEachInterval()
		{
			Parameter viewer = ViewerOfRamp("minmax");
			viewer.setFromWire(View(0, 990, 50));
			ArgMap wire = viewer.ToWire();
			// With minmax there is no single value array, only min and max arrays of equal length.
			Assert.Null(wire.Get("value|y|value"));
			sbyte[] min = (sbyte[])wire.Get("value|y|valueMin");
			sbyte[] max = (sbyte[])wire.Get("value|y|valueMax");
			Assert.Equal(min.Length, max.Length);
			// The first and last intervals are skipped. Each inner interval spans more than 5 in y
			// on the ramp, and its minimum is no lower than the previous maximum minus 5, so the
			// intervals follow in x order.
			for (int k = 1; k < min.Length - 1; k++) {
				Assert.True(Decode(wire, "value|y|valueMax", k) - Decode(wire, "value|y|valueMin", k) > 5);
				Assert.True(Decode(wire, "value|y|valueMin", k) >= Decode(wire, "value|y|valueMax", k - 1) - 5);
			}
		}

		[Fact]
		public void FineViewGetsTheRawPointsOfItsRange()
		{
			Parameter viewer = ViewerOfRamp("decimate");
			viewer.setFromWire(View(200, 210, 50));
			ArgMap wire = viewer.ToWire();
			sbyte[] y = (sbyte[])wire.Get("value|y|value");
			// padded to 195..215, data spacing 1 is finer than the view asks: points 195..215
			Assert.Equal(21, y.Length);
			// Raw points on delta 1 keep their x, so the first sample decodes to 195 and the 21st
			// to 215 when rounded to whole units.
			Assert.Equal(195.0, wire.GetFloat64("value|x|start"));
			Assert.Equal(195.0, Decode(wire, "value|y|value", 0), 0);
			Assert.Equal(215.0, Decode(wire, "value|y|value", 20), 0);
		}
	}
}
