/*
 * Carries the state of one touch gesture to event handlers. TouchEventArgs wraps a TouchInfo,
 * which keeps position, per-step and total movement, scale, angle, flick and precision flags and
 * DPI values in public mutable fields. Set copies every field from another instance and returns
 * the target, and the copy constructor reuses it, so a handler can take a snapshot that later
 * changes to the original do not affect.
 */
using System;
using System.Globalization;

namespace Keysight.TelleTra.Viewer {
    public class TouchEventArgs : EventArgs {
        public TouchEventArgs(TouchInfo info) {
            this.TouchInfo = info;
        }

        /// <summary>
        /// The private setter fixes which TouchInfo is wrapped at construction, but its public
        /// fields stay writable by any handler.
        /// </summary>
        public TouchInfo TouchInfo { get; private set; }
    }

    public class TouchInfo {
        public int x;
        public int y;
        public int dx;
        public int dy;
        public int dxTotal;
        public int dyTotal;
        public int wheelMovement = 0;
        public double xScale;
        public double yScale;
        public double angle;
        public FlickState flickState;
        public TouchType touchType;
        public int dxFinish;
        public int dyFinish;
        public double xScaleFinish;
        public double yScaleFinish;
        public int mMovementThreshold;
        public float mDisplayDpi;
        public float mTouchDpi;
        public bool preciseModeActive;
        public bool _preciseGestureEnabled;
        public bool _flickEnabled;
        public bool isTapAndDrag;
        public bool cancelFlick;
        public int NumberOfTouchPoints = 1;
        public bool ExtraTouchPointDown { get; set; } = false;

        /// <summary>
        /// The finish scales start equal to the current scales, so both pairs read the same until
        /// one of them is changed.
        /// </summary>
        public TouchInfo(int x, int y, double xScale, double yScale) {
            this.x = x;
            this.y = y;
            this.xScale = xScale;
            this.yScale = yScale;
            xScaleFinish = xScale;
            yScaleFinish = yScale;
        }

        public TouchInfo() {
        }

        public TouchInfo(TouchInfo from) {
            Set(from);
        }

        public TouchInfo Set(TouchInfo from) {
            _flickEnabled = from._flickEnabled;
            _preciseGestureEnabled = from._preciseGestureEnabled;
            angle = from.angle;
            cancelFlick = from.cancelFlick;
            dx = from.dx;
            dxFinish = from.dxFinish;
            dxTotal = from.dxTotal;
            dy = from.dy;
            dyFinish = from.dyFinish;
            dyTotal = from.dyTotal;
            ExtraTouchPointDown = from.ExtraTouchPointDown;
            flickState = from.flickState;
            isTapAndDrag = from.isTapAndDrag;
            mDisplayDpi = from.mDisplayDpi;
            mMovementThreshold = from.mMovementThreshold;
            mTouchDpi = from.mTouchDpi;
            NumberOfTouchPoints = from.NumberOfTouchPoints;
            preciseModeActive = from.preciseModeActive;
            touchType = from.touchType;
            wheelMovement = from.wheelMovement;
            xScale = from.xScale;
            y = from.y;
            yScale = from.yScale;
            xScaleFinish = from.xScaleFinish; yScaleFinish = from.yScaleFinish;
            x = from.x;
            return this;
        }

        public override string ToString() {
            // With x=10, dx=2, y=20, dy=-1 and both scales 1, this prints (10[2]20[-1]) sc=(1,1).
            // The invariant culture keeps a dot as the decimal separator.
            return string.Format(CultureInfo.InvariantCulture, "({0}[{1}]{2}[{3}]) sc=({4},{5})", x, dx, y, dy, xScale, yScale);
        }

        /// <summary>
        /// The check compares against exactly 1.0, so 0.9999 counts as scaled. The parameterless
        /// constructor leaves both scales at 0, which also reports true.
        /// </summary>
        public bool isScaled() {
            return xScale != 1.0 || yScale != 1.0;
        }
    }
}
