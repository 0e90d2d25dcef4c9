/*
 * Holds x and y axis settings plus miscellaneous trace configuration, and tracks whether anything
 * changed since the last reset. SetAttributes copies divisions, reference, reference position and
 * per-division values from an attribute map while holding locks on both axes. Changed combines a
 * local config flag with each axis's own flag. resetChanged clears all three flags and returns
 * their prior combined state. Set copies another instance's state into the existing axis and misc
 * objects.
 */
using System;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
	internal class TraceSettings : ISetAttributesHandler
	{
		private bool _configChanged;
	
		public override string ToString()
		{
			return "x=" + _x + " y=" + _y;
		}

		/**
     * @return True if any changed flag is set.
     */
		public virtual bool Changed
		{
			get { return _configChanged || _x.IsChanged || _y.IsChanged; }
		}

		/**
	     * Resets all 'changed' flags.
	     * @return True if any changed flag was set.
	     */
		public virtual bool resetChanged()
		{
			// Locks are taken in the order this, x, y. SetAttributes takes x then y, so both paths
			// keep the same relative order for the axes.
			lock (this) {
				lock (_x) {
					lock (_y) {
						// The combined flag is captured before clearing, so the caller learns
						// whether anything had changed since the previous reset.
						var changed = Changed;
						_configChanged = false;
						_x.IsChanged  = false;
						_y.IsChanged  = false;
						return changed;
					}
				}
			}
		}

		public virtual bool ConfigChanged
		{
			set { _configChanged = value; }
		}

		public AxisSettings X
		{
			get { return _x; }

			set { _x = value; }
		}

		public AxisSettings Y
		{
			get { return _y; }

			set { _y = value; }
		}

		public TraceMiscConfig Misc => _traceMiscConfig;

		public virtual void SetAttributes(ArgMap attributes)
		{
			// When _setViaConfig is true, any change that the division, reference and
			// reference-position writes make to IsInitialized is undone below. The per-division
			// writes come after that restore, so they are not covered by it.
			var setViaConfig = attributes.GetBool("_setViaConfig" );
			lock (_x) {
				lock (_y) {
					var y = _y.IsInitialized;
					var x = _x.IsInitialized;
					// Keys absent from the map leave the current value. Each getter is also given
					// the current value as its default.
					if (attributes.ContainsKey("xDivs"))
					{
						_x.NumDivs = attributes.GetInt("xDivs", _x.NumDivs);
					}
					if (attributes.ContainsKey("yDivs"))
					{
						_y.NumDivs = attributes.GetInt("yDivs", _y.NumDivs);
					}
					if (attributes.ContainsKey("xReference"))
					{
						_x.Reference = attributes.GetFloat64("xReference", _x.Reference);
					}
					if (attributes.ContainsKey("yReference"))
					{
						_y.Reference = attributes.GetFloat64("yReference", _y.Reference);
					}
					if (attributes.ContainsKey("xRefPos"))
					{
						_x.RefPos = attributes.GetFloat64("xRefPos", _x.RefPos);
					}
					if (attributes.ContainsKey("yRefPos"))
					{
						_y.RefPos = attributes.GetFloat64("yRefPos", _y.RefPos);
					}
					if (setViaConfig)
					{
						_x.IsInitialized = x;
						_y.IsInitialized = y;
					}
					if (attributes.ContainsKey("xPerDiv"))
					{
						_x.PerDiv = attributes.GetFloat64("xPerDiv", _x.PerDiv);
					}
					if (attributes.ContainsKey("yPerDiv"))
					{
						_y.PerDiv = attributes.GetFloat64("yPerDiv", _y.PerDiv);
					}
				}
			}
		}

		public override bool Equals(System.Object obj)
		{
			if (obj == null) {
				return false;
			}
			if (!(obj is TraceSettings)) {
				return false;
			}
			var settings = (TraceSettings) obj;
			// Equality compares only the two axes. The misc configuration and the config-changed
			// flag are ignored.
			return (_x.Equals(settings._x) && _y.Equals(settings._y));
		}

		public virtual void Set(TraceSettings traceSettings)
		{
			lock (this) {
				_configChanged = traceSettings._configChanged;
				_x.Set(traceSettings._x);
				_y.Set(traceSettings._y);
				// The existing axis and misc objects are kept, and each copies from its
				// counterpart in the source. Only this instance is locked here, not the axes.
				_traceMiscConfig.Set(traceSettings._traceMiscConfig);
			}
		}

		public override int GetHashCode()
		{
			// A constant hash stays consistent with Equals for any pair of instances, at the cost
			// of every instance landing in one hash bucket.
			return 37;
		}

		private AxisSettings _x = new AxisSettings(0, 0, 3.14159876, 10, "");
		private AxisSettings _y = new AxisSettings(0, 0.5, 0.5, 8, "");

		private readonly TraceMiscConfig _traceMiscConfig = new TraceMiscConfig();
	}
}
