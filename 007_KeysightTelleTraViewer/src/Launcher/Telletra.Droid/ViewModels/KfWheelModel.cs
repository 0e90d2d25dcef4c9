/*
 * Draws and drives a horizontal wheel chooser. DrawWheel paints a window of item slots around
 * SelectionIndex, shifted by the fraction _xOffset, along with separators, a shading gradient and
 * two arrow markers. The TouchController setter wires drag, tap and wheel handlers. These change
 * SelectionIndex and _xOffset, play a click when the selection moves and raise NeedsRedraw. The
 * touch handlers and the drawing snapshot share _changeLock. CalcSizes sets _itemWidth, which
 * drawing and touch math both divide by, and OnStartTouch must record the starting selection
 * before OnMoveTouch uses it.
 */
using System;
using System.Drawing;
using System.Linq;
using Keysight.TelleTra.AppLibrary;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfWheelModel : KfChooserModel, ITouchModel
    {
        private int _numItemsVisible = 4;
        private float _xOffset = 0.5f;
        private readonly Object _changeLock = new Object ();

        internal event EventHandler NeedsRedraw;
        internal KfWheelModel()
        {
            _defaultDelayMilli = 50;    // wheels get a shorter default delay
        }

        protected override void OnSetAttributesCompleted ()
        {
            base.OnSetAttributesCompleted ();
            // Raises NeedsRedraw only when IsPropertyChanged(null) reports a change after the
            // attributes were applied.
            if(!IsPropertyChanged(null))
                return;
            Helpers.SafeInvoke (NeedsRedraw, this);
        }

        protected override bool RespondsToTap {
            // Reports no tap response to the base class; taps reach this model through
            // OnSingleTapTouch instead.
            get {
                return false;
            }
        }

        public override System.Drawing.RectangleF ContentFrame {
            get {
                // Origin at zero with the view's size, so drawing positions start at the view's
                // left edge.
                return new RectangleF(PointF.Empty, ViewFrame.Size);
            }
        }

        protected override void CalcSizes() 
        {
            var contentFrame = ContentFrame;
            // The margin is 15% of the height on each side of an item's text box; a 400 by 100
            // frame gives margin 15, item width 100 and a 70 by 70 box, from which the text size
            // for the longest user string is computed.
            var margin = (int)(contentFrame.Height * 0.15);

            // A zero or negative frame returns early and keeps the earlier sizes.
            if (contentFrame.Width <= 0 || contentFrame.Height <= 0)
            {
                return;
            }

            _itemWidth = contentFrame.Width / _numItemsVisible;
            if (_itemWidth < 0)
            {
                _itemWidth = 0;
            }

            _rectangle.Width = _itemWidth - margin * 2;
            _rectangle.Height = contentFrame.Height - margin * 2;
            AutoTextSize = (int) TextUtilities.ComputeTextSize(MaxUserStringLength, _rectangle);
        }

        /// <summary>
        /// Eight stops paired one to one with eight colors, symmetric about the center.
        /// </summary>
        private static readonly float[] HorizontalGradientStops = {0, 0.05f, 0.25f, 0.45f, 0.55f, 0.75f, 0.95f, 1};
        private static readonly uint[] HorizontalGradientColors = {0xf2000000u, 0xb3000000u, 0x00000000u, 0x1affffffu,
			0x1affffffu, 0x00000000u, 0xb3000000u, 0xf2000000u};

        public void DrawWheel (IDrawingContext context) 
        {
            // Do allocations outside of loop, is faster on android
            float textSize;
            int numberOfChoices;
            int selectionIndex;
            int bottomLimit;
            float drawingBase;
            uint outlineColor;

            var contentFrame = ContentFrame;
            if (contentFrame.Width <= 0 || contentFrame.Height <= 0)
            {
                return;
            }

            // Values the touch handlers change are copied under the lock, so one frame draws a
            // consistent state.
            lock(_changeLock)
            {
                textSize = TextSize;
                selectionIndex = SelectionIndex;
                numberOfChoices = NumberOfChoices;
                // With four visible, slots start two items before the selection; the loop draws
                // five slots because a fractional offset can expose part of an extra item.
                bottomLimit = selectionIndex - _numItemsVisible / 2;
                // At rest _xOffset is 0.5; with item width 100, slot 2 starts at -50 + 200 = 150
                // and spans 150 to 250, which centers the selected item in a 400-wide wheel.
                drawingBase = -_xOffset * _itemWidth;
                outlineColor = Background.BorderColor;
            }

            context.SetStrokeWidth(1);

            for (var i = 0; i <= _numItemsVisible; ++i)
            {
                var index = bottomLimit + i;
                // Slots before the first choice or after the last one stay empty.
                if (index < 0 || index >= numberOfChoices)
                {
                    continue;
                }

                int curPos = (int) (drawingBase + i * _itemWidth);

                var userString = UserStringAtIndex(index);
                var color = index == selectionIndex ? SelectedTextColor : TextColor;
                context.SetStrokeColor(color);
                KfDrawingUtilities.DrawTextInRect(context, userString,
                                                  new RectangleF(curPos, 0, _itemWidth, contentFrame.Height),
                                                  textSize, TextAlignment.Center);
            }

            context.SetStrokeColor(outlineColor);
            // Separators sit at the slot edges i = 1 to 4 and shift with the same offset as the
            // text.
            for (var i=1;i <= _numItemsVisible;++i)
            {
                int curPos = (int) (drawingBase + i * _itemWidth);
                context.DrawLine(curPos, 1, curPos, contentFrame.Height - 2);
            }

            context.DrawLinearGradient(HorizontalGradientColors, HorizontalGradientStops,
                                       new PointF(0, 0.5f),
                                       new PointF(1, 0.5f));

            // m/s-like indicator, only needed if picker is selecting time
            var halfWidth = contentFrame.Width / 2;
            var indicatorSize = TextSize / 2;
            var indicatorVerticalPosition = (contentFrame.Height - TextSize) / 2;
            var topmostPoint = (float) 0;
            var bottommostPoint = contentFrame.Bottom;
            // The arrow size is TextSize / 2 or the gap above the text, whichever is larger,
            // capped at a quarter of the height; height 100 and TextSize 40 give max(20, 30) = 30,
            // capped to 25.
            indicatorSize = Math.Max(indicatorSize, indicatorVerticalPosition);
            indicatorSize = Math.Min(indicatorSize, contentFrame.Height / 4);

            context.SetFillColor(outlineColor);

            // Each triangle is a flat x, y list of three corners with a height of 0.707 times its
            // base, and the first corner is repeated at the end.
            var downArrow = new[]
                {
                    halfWidth - indicatorSize / 2, bottommostPoint,
                    halfWidth + indicatorSize / 2, bottommostPoint,
                    halfWidth, bottommostPoint - 0.707f * indicatorSize,
                    halfWidth - indicatorSize / 2, bottommostPoint // This is to smooth the pathing at the last point
                };
            context.FillPath(downArrow);

            var upArrow = new[]
                {
                    halfWidth - indicatorSize / 2, topmostPoint,
                    halfWidth + indicatorSize / 2, topmostPoint,
                    halfWidth, topmostPoint + 0.707f * indicatorSize,
                    halfWidth - indicatorSize / 2, topmostPoint // This is to smooth the pathing at the last point
               };
            context.FillPath(upArrow);
        }

        public TouchController TouchController {
            set {
                // Subscribes the handlers; of the gestures set here only drag is enabled, while
                // precise gestures, double tap and tap-and-drag are off.
                TouchController controller = value;
                if (controller != null) {
                    controller.OnStartTouch += OnStartTouch;
                    controller.OnWheelMove += OnWheelMove;
                    controller.OnMoveTouch += OnMoveTouch;
                    controller.OnSingleTapTouch += OnSingleTapTouch;
                    controller.OnFinishTouch += OnFinishTouch;
                    controller.SetPreciseGestureEnable(false);
                    controller.SetDoubleTapEnable (false);
                    controller.SetDragEnable (true);
                    controller.SetTapAndDragEnable (false);
                }
            }
        }

        public void OnStartTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) { return; }
            
            // Need to grab this now or the flick will screw this up
            lock(_changeLock)
            {
                // OnMoveTouch measures the drag from this value, not from the selection as it
                // changes during the drag.
                _startTouchSelection = SelectionIndex;
            }

        }

        public void OnFinishTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) { return; }
            
            lock(_changeLock)
            {
                // 0.5 is the rest offset that centers the selected item.
                _xOffset = 0.5f;
            }
            Helpers.SafeInvoke (NeedsRedraw, this);
        }

        public void OnSingleTapTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) { return; }
            
            var change = false;
            lock(_changeLock)
            {
                var oldIndex = SelectionIndex;
                // Maps the tap's x to a slot; selection 5, item width 100 and x = 320 give (int)(5
                // - 2 + 3.7) = 6, the item drawn over 250 to 350 at rest.
                var tappedSelection = (int)(SelectionIndex - _numItemsVisible / 2 + ((e.TouchInfo.x / _itemWidth) + 0.5f));
                // Set xOffset negative to force an animation step upwards
                _xOffset = -0.5f;
                SelectionIndex = tappedSelection;
                // The change is read back from SelectionIndex after the assignment, so a click
                // plays only if the stored selection actually moved.
                change = (oldIndex != SelectionIndex);
            }
            if (change) Platform.Instance.PlayClick();
            Helpers.SafeInvoke (NeedsRedraw, this);
        }

        public void OnWheelMove(object sender, TouchEventArgs e) {
            if (!IsEnabled) { return; }
           
            var change = false;
            lock(_changeLock)
            {
                var oldIndex = SelectionIndex;
                // Any positive movement steps one item forward; zero or negative movement steps
                // one back.
                int highlightedSelection = SelectionIndex + (e.TouchInfo.wheelMovement > 0 ? 1 : -1);
                SelectionIndex = highlightedSelection;
                change = (oldIndex != SelectionIndex);
            }
            if (change) Platform.Instance.PlayClick();
            Helpers.SafeInvoke (NeedsRedraw, this);
        }

        public void OnMoveTouch(object sender, TouchEventArgs e) {
            if (!IsEnabled) { return; }
           
            var change = false;
            lock(_changeLock)
            {
                var oldIndex = SelectionIndex;
                // Adding 0.5f so selection index will change halfway between items rather than at the edge of the frame
                float targetSelectionIndex = _startTouchSelection + 0.5f - e.TouchInfo.dxTotal / _itemWidth;
    
                // Prevent ever going outside the scroller limits, and stop any inertia (and animation) immediately
                if (targetSelectionIndex <= 0) {
                    targetSelectionIndex = 0;
                    e.TouchInfo.cancelFlick = true;
                } else if (targetSelectionIndex >= NumberOfChoices) {
                    // Just under NumberOfChoices, so the integer part stays at the last index.
                    targetSelectionIndex = NumberOfChoices - 0.001f;
                    e.TouchInfo.cancelFlick = true;
                }
                
                // The fractional part becomes the drawing offset; SelectionIndex is assigned only
                // when the whole part changes.
                _xOffset = targetSelectionIndex - (int)targetSelectionIndex;
                var tmp = (int)targetSelectionIndex;
                if (tmp != oldIndex)
                    SelectionIndex = tmp;
                change = (oldIndex != SelectionIndex);
            }
            if (change) Platform.Instance.PlayClick();
            Helpers.SafeInvoke (NeedsRedraw, this);
        }

        private int _startTouchSelection;
        /// <summary>
        /// Set by CalcSizes; drawing and touch math divide by it.
        /// </summary>
        private float _itemWidth;

        /// <summary>
        /// Text box inside one item, used only to compute the text size.
        /// </summary>
        private RectangleF _rectangle;
    }
}
