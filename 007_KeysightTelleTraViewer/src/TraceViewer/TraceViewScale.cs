/*
 * Tracks the current x and y data range and the view's pixel size, and builds one reusable message
 * map that reports them. The two Set overloads store values and raise a changed flag. Reading
 * PubArgMap clears that flag and refills the same nested maps each time: viewScale holds view with
 * the pixel width and height, plus x and y min and max once a range has been set.
 */
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    /**
     * Tracks current start/stop for both x and y axis as well as view width and height.
     */
    class TraceViewScale
    {
        public TraceViewScale()
        {
            // The envelope wraps the message under "viewScale", and the message starts with an
            // empty "view" map, so PubArgMap can always fill the pixel size.
            _scaleChangeEnvelope = new ArgMap();
            _scaleChangeMessage = new ArgMap();
		    _scaleChangeMessage["view"] = new ArgMap();
			_scaleChangeEnvelope["viewScale"] = _scaleChangeMessage;
        }

        public void Set(double startX, double stopX, double startY, double stopY)
        {
            // The flag is OR-ed, so a change not yet consumed by PubArgMap makes this call store
            // its values even if they match. The range counts as set only after a call that
            // stores.
            _changed |= startX != _startX || stopX != _stopX || startY != _startY || stopY != _stopY;
            if (_changed)
            {
                _startX = startX;
                _stopX = stopX;
                _startY = startY;
                _stopY = stopY;

                _xyIsSet = true;
            }
        }

        /// <summary>
        /// Sets pixel views dims
        /// </summary>
        /// <param name="widthPx"></param>
        /// <param name="heightPx"></param>
        public void Set(float widthPx, float heightPx)
        {
            // A pending change from either overload also lets this call store the size. Otherwise
            // an identical width and height returns early.
            _changed |= widthPx != _widthPx || heightPx != _heightPx;
            if (!_changed) return;
            _widthPx = widthPx;
            _heightPx = heightPx;
        }

        private double _startX;
        private double _stopX;
        private double _startY;
        private double _stopY;
        private float _widthPx;
        private float _heightPx;
        private bool _xyIsSet;
        private bool _changed;

        private ArgMap _scaleChangeEnvelope;
        private ArgMap _scaleChangeMessage;
        public ArgMap PubArgMap {
            get
            {
                // Reading the property consumes the pending change. The same envelope instance is
                // returned every time, so a caller holding it sees later updates.
                _changed = false;
                if (_xyIsSet)
                {
					// The x and y maps are created on first use and then updated in place. Before
					// any range is set, the message carries only the pixel size.
					var viewX = _scaleChangeMessage.GetArgMap("x");
					if (viewX == null) {
						_scaleChangeMessage["x"] = viewX = new ArgMap();
					}
					viewX["min"] = _startX;
					viewX["max"] = _stopX;
					var viewY = _scaleChangeMessage.GetArgMap("y");
					if (viewY == null) {
						_scaleChangeMessage["y"] = viewY = new ArgMap();
					}
					viewY["min"] = _startY;
					viewY["max"] = _stopY;
				}

				var scaleChangeView = _scaleChangeMessage.GetArgMap("view");
				scaleChangeView["x"] = _widthPx;
				scaleChangeView["y"] = _heightPx;
				return _scaleChangeEnvelope;
            } }
        public bool IsChanged{ get { return _changed; } set { _changed = value; } }
    }
}
