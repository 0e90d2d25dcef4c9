/*
 * Holds one drawable shape as flat x, y pairs, together with a position, a color and a polyline
 * flag, and computes its bounding rectangle once in the constructor.
 */
using System;
using System.Drawing;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
	internal class TraceShape
	{
		public TraceShape(int x, int y, float[] shape, bool isPolyLine, uint color)
		{
			this.X = x;
			this.Y = y;
			this.LineData = shape;
			this.Color = color;
			this.IsPolyLine = isPolyLine;
			
			// Compute bounds
			var minX = Single.MaxValue;
			var maxX = Single.MinValue;
			var minY = Single.MaxValue;
			var maxY = Single.MinValue;
			// Even indices are x and odd indices are y, so {0, 0, 4, 3} gives bounds at (0, 0)
			// sized 4 by 3; Bounds is not recomputed if LineData is replaced later.
			for (var i=0;i < shape.Length;i += 2)
			{
				minX = Math.Min(minX, shape[i]);
				maxX = Math.Max(maxX, shape[i]);
				minY = Math.Min(minY, shape[i + 1]);
				maxY = Math.Max(maxY, shape[i + 1]);
			}
			Bounds = new RectangleF(minX, minY, maxX - minX, maxY - minY);
		}
		
		public int X { get; set; }
		public int Y { get; set; }
		public float[] LineData { get; set; }
		public uint Color { get; set; }
		public bool IsPolyLine { get; set; }
		public RectangleF Bounds { get; private set; }
	}
}
