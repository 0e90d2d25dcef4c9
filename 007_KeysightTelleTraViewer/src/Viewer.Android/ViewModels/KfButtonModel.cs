/*
 * A tappable button view model that cycles through the choices of an embedded chooser, publishes
 * the chosen wire value and mode events through DatumHandler, and lays out an optional title, the
 * label text and a selection LED inside its content frame. The static constructor binds
 * configuration attributes to handlers that set colors, audio, auto-advance, selection strings,
 * state and image. Each attribute map goes first to the base label and then to the chooser. When
 * the cycle completes, the button color is recomputed from the chooser's selection index, and the
 * mode is recomputed if any property changed. Selected is derived from SelectedValue and
 * SelectedChoice, and the LED color follows it.
 */
using System;
using System.Text.RegularExpressions;
using System.Drawing;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels
{
    internal class KfButtonModel : KfLabelModel
    {
        /// <summary>
        /// Indexed by (int)ButtonMode, so the order must match the enum: for example, ModePressed
        /// is 2 and maps to "pressed".
        /// </summary>
        private readonly string[] _modeStrings = { "disabled", "normal", "pressed", "selected", "reselected", "unselected" };

        /// <summary>
        /// Values double as indexes into _modeStrings, so adding or reordering members means
        /// updating both together.
        /// </summary>
        private enum ButtonMode
        {
            ModeDisabled,
            ModeNormal,
            ModePressed,
            ModeSelected,
            ModeReselected,
            ModeUnselected
        };

        /// <summary>
        /// Last mode reported to DatumHandler. It starts as ModeDisabled (0), and RecalcMode sends
        /// an event only when the newly computed mode differs from it.
        /// </summary>
        private ButtonMode _buttonMode;

        private const string ChooserChangedName = "ChooserChanged";

        
        private string _audioClip = null;
        private bool _autoAdvanceEnabled = true;

        private bool _hasStatefulBackground = false;

        static uint DefaultButtonColor = 0xFFE0E0E0;
        private uint _selectedColor = 0xFF33FF00;
        private uint _unselectedColor = 0xFF808080;
        /// <summary>
        /// One base color per chooser choice index. RecalcButtonColor falls back to entry 0 for
        /// indexes it cannot use.
        /// </summary>
        private uint[] _buttonColors = { DefaultButtonColor };

        /// <summary>
        /// Owns the choice list, the current selection, the displayed user string and the wire
        /// value. Text and the tap logic read everything from it.
        /// </summary>
        private readonly KfChooserModel _chooser = new KfChooserModel(true);
        
        private KfBackground _image;
        public const string ImageName = "Image";

        /// <summary>
        /// Title, LED and margin sizes are fractions of the content frame's width or height,
        /// applied in CalcSizes.
        /// </summary>
        private const double _titleHeight = 0.4;
        private const double _titleLeftMargin = 0.07;
        private const double _titleRightMargin = 0.02;
        private string _title;
        public const string TitleName = "Title";

        private float _titleTextSize;
        public const string TitleTextSizeName = "TitleTextSize";
        
        private const double _ledHeight = 0.1;
        private const double _ledWidth = 0.6;
        private const double _ledBottomMargin = 0.02;
        private uint _ledColor;
        public const string LedColorName = "LedColor";

        private KfButtonLayout _buttonLayout;
        public const string ButtonLayoutName = "ButtonLayout";

        private bool _state;
        /// <summary>
        /// LedColor is assigned only when Selected changes or when activeColor is bound, so it
        /// keeps its default of 0 until one of those happens.
        /// </summary>
        private bool _selected = true;
        private string _selectedValue;
        private string _selectedChoice;

        static KfButtonModel()
        {
            #region Configuration Attributes

            // Parses the color, falling back to the current selected color. The LED is then
            // repainted at once, so a new active color shows without any change of selection.
            BindAttribute<KfButtonModel>("activeColor", delegate (KfButtonModel m, Object val)
            {
                m._selectedColor = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(val), m._selectedColor);
                m.LedColor = m.Selected ? m._selectedColor : m._unselectedColor;
            });

            BindAttribute<KfButtonModel>("audio", delegate (KfButtonModel m, Object val)
            {
                m._audioClip = CFConvert.ToString(val);
            });

            BindAttribute<KfButtonModel>("autoAdvance", delegate (KfButtonModel m, Object val)
            {
                m._autoAdvanceEnabled = CFConvert.ToBool(val);
            });

            BindAttribute<KfButtonModel>("buttonColor", delegate (KfButtonModel m, Object val)
            {
				// Splits on commas and any spaces around them, e.g. "red , blue" gives ["red",
				// "blue"]. Each entry becomes the color for the chooser index at the same
				// position.
				String[] cs =  Regex.Split(CFConvert.ToString(val), " *, *");
				
				if (cs.Length == 0)
				{
					m._buttonColors = new uint[1] { DefaultButtonColor };
				}
				else 
				{
					// The existing array is reused when the count matches. Each entry that cannot
					// be parsed becomes DefaultButtonColor.
					if (cs.Length != m._buttonColors.Length)
					{
						m._buttonColors = new uint[cs.Length];
					}
					
					for (int i = 0; i < cs.Length; i++)
					{
						m._buttonColors[i] = GuiHelpers.GetColor(m.GuiResources, CFConvert.ToString(cs[i]), DefaultButtonColor);
					}
				}
            });

            // The "selected" attribute feeds SelectedChoice and "selectedValue" feeds
            // SelectedValue. The button counts as Selected only when these two strings are equal
            // and not null.
            BindAttribute<KfButtonModel>("selected", delegate (KfButtonModel m, Object val)
            {
                m.SelectedChoice = CFConvert.ToString(val);
            });

            BindAttribute<KfButtonModel>("selectedValue", delegate (KfButtonModel m, Object val)
            {
                m.SelectedValue = CFConvert.ToString(val);
            });

            BindAttribute<KfButtonModel>("state", delegate (KfButtonModel m, Object val)
            {
                m.State = CFConvert.ToBool(val);
            });

            BindAttribute<KfButtonModel>("statefulBackground", delegate (KfButtonModel m, Object val)
            {
                m._hasStatefulBackground =  CFConvert.ToBool(val);
            });

            BindAttribute<KfButtonModel>("title", delegate (KfButtonModel m, Object val)
            {
                m.Title = CFConvert.ToString(val);
            });

            BindAttribute<KfButtonModel>("image", delegate (KfButtonModel m, Object val)
            {
                // Detaches the old image before replacing it, so the old background no longer
                // raises ImageChanged for this model.
                if (m.Image != null)
                {
                    m.Image.OnChanged -= m.ImageChanged;
                }
				
				// The KF encodes a special BLANK image as ""
				// Create a small TRANSPARENT PNG
				String v = val as String;
				if (v != null && "".Equals(v))
				{
                    m.Image = m.GuiResources.GetBackground(
					    "iVBORw0KGgoAAAANSUhEUgAAAAoAAAAKCAYAAACNMs+9AAAAAXNSR0IArs4c6QAAAAZiS0dE"+
						"AP8A/wD/oL2nkwAAAAlwSFlzAAALEwAACxMBAJqcGAAAAAd0SU1FB9sLFREqOYmwXZcAAAAd"+
						"aVRYdENvbW1lbnQAAAAAAENyZWF0ZWQgd2l0aCBHSU1QZC5lBwAAAA5JREFUGNNjYBgFgxMA"+
						"AAGaAAELop0fAAAAAElFTkSuQmCC");
				}
				else
				{
                	// Any other value, including null or a non-string, is passed directly to
                	// GetBackground.
                	m.Image = m.GuiResources.GetBackground(val);
				}
				
                // The new image inherits the enabled flag and the main background's color filter
                // before it is subscribed, so its later changes surface as an Image property
                // change.
                m.Image.IsEnabled = m.IsEnabled;
                m.Image.ColorFilter = m.Background.ColorFilter;
                m.Image.OnChanged += m.ImageChanged;
            });

            #endregion
        }

        /// <summary>
        /// Relays any change in the image as a change of the Image property, so observers of this
        /// model see it.
        /// </summary>
        private void ImageChanged(object sender, EventArgs e)
        {
            SetPropertyChanged(ImageName);
        }

        /// <summary>
        /// Keeps the image's enabled flag in step with the button whenever the base state changes.
        /// </summary>
        protected override void OnUpdateEnabled()
        {
            base.OnUpdateEnabled();
            if (Image != null)
            {
                Image.IsEnabled = IsEnabled;
            }
        }

        /// <summary>
        /// Always reads the chooser's current user string, which reflects the selected choice.
        /// </summary>
        public override string Text
        {
            get { return _chooser.UserString; }
        }
        
        /// <summary>
        /// When MaxChars is 0, the length is widened to the chooser's longest user string. For
        /// example, a base of 3 and a longest choice of 8 characters gives 8.
        /// </summary>
        public override int MaxTextLength
        {
            get
            {
                int result = base.MaxTextLength;
                if (MaxChars == 0)
                {
                    int length = _chooser.MaxUserStringLength;
                    if (result < length)
                    {
                        result = length;
                    }
                }
                return result;
            }
        }
        
        /// <summary>
        /// Subscribes to the chooser so that selection changes recolor and retext the button, and
        /// chooser property changes mark this model as changed.
        /// </summary>
        public KfButtonModel()
        {
            Image = null;
            TitleTextSize = 8;
            _chooser.PropertiesChanged += OnChooserPropertiesChanged;
            _chooser.SelectionChanged += OnChooserSelectionChanged;
        }

        public override void SetViewConfig(GuiResources resources, ArgMap viewConfig)
        {
            _chooser.SetViewConfig(resources, viewConfig);
            base.SetViewConfig(resources, viewConfig);
		}
        
		/// <summary>
		/// Picks the color for the chooser's selection index. An index of -1 or one past the table
		/// falls back to entry 0: with 3 colors, index 5 uses colors[0]. A stateful background with
		/// State false is darkened to 70%.
		/// </summary>
		void RecalcButtonColor()
		{
            int k = _chooser.SelectionIndex;

			if (k < 0 || k > _buttonColors.Length - 1)
			{
				k = 0;
			}
			
			uint c = _buttonColors[k];
            if (_hasStatefulBackground && !State)
            {
                c = KfColor.ScaleColor(c, 0.7f);
            }
            Background.BaseColor = c;
		}

        void OnChooserSelectionChanged(object sender, EventArgs e)
        {
        	RecalcButtonColor();
            Text = _chooser.UserString;
        }

        private void OnChooserPropertiesChanged(object sender, PropertiesChangedEventArgs e)
        {
            // Provide a way to trigger a CalcSizes after a completed SetAttributes cycle.
            bool fake = false;
            // The local always goes from false to true, so every chooser property change registers
            // ChooserChanged as changed without needing a stored field.
            SetProperty(ref fake, true, ChooserChangedName);
		}

        /// <summary>
        /// The base applies the bound attribute handlers first, then the chooser reads the same
        /// map.
        /// </summary>
        protected override void OnSetAttributes(ArgMap attributes)
        {
            base.OnSetAttributes(attributes);
            _chooser.SetAttributes(attributes);
        }

        protected override void OnSetAttributesCompleted()
        {
			// Recomputed here because the chooser's selection or the color list may have changed
			// during the attribute cycle. The mode is recalculated only if some property changed
			// (IsPropertyChanged(null)).
			RecalcButtonColor();
            base.OnSetAttributesCompleted();
            if (IsPropertyChanged(null))
            {
                RecalcMode();
			}
    	}

        protected override bool RespondsToTap
        {
            get { return true;  }
        }

        /// <summary>
        /// Touch start and finish are reported as "down" and "up" events, separately from the tap
        /// handling.
        /// </summary>
        protected internal override void OnStartTouch()
        {
        	DatumHandler.SetValue("event", "down");
        }

        protected internal override void OnFinishTouch()
        {
            DatumHandler.SetValue("event", "up");
        }

        protected internal override void OnTap()
        {
            OnSingleTap();
        }

        public KfBackground Image
        {
            get { return _image; }
            private set { SetProperty(ref _image, value, ImageName); }
        }

        public string Title
        {
            get { return _title; }
            private set { SetProperty(ref _title, value, TitleName); }
        }

        public float TitleTextSize
        {
            get { return _titleTextSize; }
            private set { SetProperty(ref _titleTextSize, value, TitleTextSizeName); }
        }
		
        public uint LedColor
        {
            get { return _ledColor; }
            private set { SetProperty(ref _ledColor, value, LedColorName); }
        }

        public KfButtonLayout ButtonLayout
        {
            get { return _buttonLayout; }
            private set { SetProperty(ref _buttonLayout, value, ButtonLayoutName); }
        }
		
        public override bool IsMeasurable
        {
            get { return false; }
        }
        
        /// <summary>
        /// Worked example for a 200x100 frame with a title and LED: the title frame is 182x45 at
        /// x+14. labelPortion becomes 1-0.35-0.12=0.53 and text starts 35 below the top, so the
        /// title frame overlaps the text by 10. The LED is 120x10 at x+40, top+88, and the text
        /// frame is 200x53.
        /// </summary>
        protected override void CalcSizes()
        {
            Int32 x = (Int32)ContentFrame.X;
            Int32 top = (Int32)ContentFrame.Y;
            Int32 height = (Int32)ContentFrame.Height;
            Int32 width = (Int32)ContentFrame.Width;

            // fractional space allocated to the label
            double labelPortion = 1;
            Int32 textTop = top;

            KfButtonLayout kfButtonLayout = new KfButtonLayout();
			
            //----------------------------------------
            // vertically layout the title
            if (!String.IsNullOrEmpty(Title))
            {
                int leftMargin = (int)(width * _titleLeftMargin);
                int rightMargin = (int)(width * _titleRightMargin);
                int titleHeight = (int)(height * (_titleHeight + 0.05));
                kfButtonLayout.TitleFrame = new RectangleF(
                        x + leftMargin,
                        top,
                        width - leftMargin - rightMargin,
                        titleHeight);

                // The title font is sized to fit its frame on a single line.
                TitleTextSize = TextUtilities.ComputeTextSize(Title, kfButtonLayout.TitleFrame, 1);
                labelPortion -= _titleHeight - 0.05;
                textTop += (int)(height * (_titleHeight - 0.05));
            }

            //----------------------------------------
            // vertically layout the LED
            if (IsSelectable)
            {
                int ledBottomMargin = (int)(height * _ledBottomMargin);
                int ledWidth = (int)(width * _ledWidth);
                int ledHeight = (int)(height * _ledHeight);
                kfButtonLayout.LedFrame = new RectangleF(
                        x + ((width - ledWidth) / 2),
                        top + height - ledHeight - ledBottomMargin,
                        ledWidth,
                        ledHeight);
                labelPortion -= _ledHeight + _ledBottomMargin;
            }

            //----------------------------------------
            // vertically layout the label/text
            height = (int)(height * labelPortion);
            // Negative widths or heights from small frames are clamped to 0 before any font
            // sizing.
            kfButtonLayout.TextFrame = new RectangleF(x, textTop, width > 0 ? width : 0, height > 0 ? height : 0);

            // want to use a font size that fits the maximum text length
            // MaxChars or MinChars
            if (MaxChars != 0 || MinChars != 0)
            {
                // MaxTextLength already includes the chooser's longest string when MaxChars is 0.
                AutoTextSize = TextUtilities.ComputeTextSize(MaxTextLength, kfButtonLayout.TextFrame, Lines);
            }
            // Single character buttons like the Cancel/Backspace/Enter keys
            // want to use the longest string as the base to auto calc the font's sizes.
            else if (_chooser.NumberOfChoices > 1)
            {
                // Sizing against the longest choice keeps the font constant as taps cycle through
                // choices of different lengths.
                AutoTextSize = TextUtilities.ComputeTextSize(_chooser.LongestUserString, kfButtonLayout.TextFrame, Lines);
            }
            // Default, just use the button's string.
            else
            {
                AutoTextSize = TextUtilities.ComputeTextSize(Text, kfButtonLayout.TextFrame, Lines);
            }

            // Assigned once at the end, so observers see only a completed layout.
            ButtonLayout = kfButtonLayout;
        }

        /// <summary>
        /// Only buttons with a selectedValue get an LED area and the selected/unselected modes.
        /// </summary>
        bool IsSelectable
        {
            get { return _selectedValue != null; }
        }

        bool State
        {
            get { return _state; }
            set
            {
                // An unchanged state pushes nothing to DatumHandler.
                if (_state == value)
                {
                    return;
                }

                _state = value;

                // NOTE:  If ONLY the STATE IS specified, we want to wipe the 
                // internally maintained 'selected' property.  It is confusing otherwise.
                // For instance, if the 'selected' is OLD, the boxes will not
                // appear to to be selected when STATE is set.
                if (_state)
                {
                    Selected = true;
                }
                else if (Selected)
                {
                    Selected = false;
                }

                // NOTE:  The state is PUSHED from client to server WITHOUT TRIGGERING a PUBLISH event.
                if (Selected)
                {
                    // Pushes the button's own value. This can be null when State forced Selected
                    // on a button that has no selectedValue.
                    DatumHandler.SetValue("selected", _selectedValue);
                }
                else
                {
                    DatumHandler.SetValue("selected", -1, 100);
                }
            }
        }

        public bool Selected
        {
            // Setting Selected repaints the LED with the active or inactive color. Nothing is sent
            // to DatumHandler from here.
            get { return _selected; }
            set
            {
                if (_selected == value)
                {
                    return;
                }

                _selected = value;
                LedColor = Selected ? _selectedColor : _unselectedColor;
            }
        }

        private string SelectedValue
        {
            get { return _selectedValue; }
            set
            {
                // Mirrors SelectedChoice: with SelectedChoice "A", setting "A" selects and setting
                // "B" deselects. A null value always deselects.
                if (_selectedValue == value)
                {
                    return;
                }
                _selectedValue = value;

                // NOTE:  If the 'selected' is changed, the STATE FLAG MUST BE UPDATED!
                if (_selectedValue != null && _selectedValue == SelectedChoice)
                {
                    Selected = true;
                }
                else
                {
                    Selected = false;
                }
            }
        }

        private string SelectedChoice
        {
            get { return _selectedChoice; }
            set
            {
                // Mirrors SelectedValue: the button is selected only when both strings are
                // non-null and equal.
                if (_selectedChoice == value)
                {
                    return;
                }

                _selectedChoice = value;

                // NOTE:  If the 'state' is changed, the STATE FLAG MUST BE UPDATED!
                if (_selectedChoice != null && _selectedChoice == SelectedValue)
                {
                    Selected = true;
                }
                else
                {
                    Selected = false;
                }
            }
        }

        private void OnSingleTap()
        {
            // Events are sent in order "singleTap", "pressed", then the pressed mode string,
            // before any choice or state change.
            OS.Instance.LogEvent("Button tapped: '" + Text + (Name == null ? "" : (" (" + Name + ")")));
            DatumHandler.SetValue("event", "singleTap");
            DatumHandler.SetValue("event", "pressed");
            bool isReselected = false;
            
			DatumHandler.SetValue("event", _modeStrings[(int)ButtonMode.ModePressed]);
			
            // A tap counts as a reselection when the button was already selected or reselected, or
            // when it is non-selectable and in normal mode, judged by the mode before this tap.
            if (_buttonMode == ButtonMode.ModeSelected
                    || _buttonMode == ButtonMode.ModeReselected
                    || (!IsSelectable && _buttonMode == ButtonMode.ModeNormal))
            {
                isReselected = true;
            }

			bool wasSelected = Selected;

            // We play the audio on a 'pressed'
            if (_audioClip != null)
            {
                // Appends ".mp3" unless already present, ignoring case: "click" becomes
                // "click.mp3", and "Click.MP3" is kept as is. Playback happens only when the
                // resource comes back as a byte array.
                byte[] audio = GuiResources.GetFile(_audioClip.EndsWith(".mp3", StringComparison.CurrentCultureIgnoreCase) ? _audioClip : (_audioClip + ".mp3"), null) as byte[];
                if (audio != null)
                {
                    Platform.Instance.PlayAudio(audio, _audioClip);
                }
            }

            if (_autoAdvanceEnabled)
            {
                // Publishes when the chooser advanced, or when it has a single choice. It then
                // returns, so this path skips RecalcMode, the reselected event and TriggerEvents.
                if (_chooser.SelectNextChoice() || _chooser.NumberOfChoices == 1)
                {
                    OS.Instance.LogEvent("Button publish: '" + _chooser.WireValue + "')");
                    DatumHandler.SetValue("value", _chooser.WireValue);
                }
                return;
            }

            // Inverted STATE BUTTON.  Does NOT have the stateful BACKGROUND.
            else
            {
                // With auto-advance off, a tap forces Selected and State on. State is pushed only
                // if it was previously off.
                Selected = true;
                if (!State)
                {
                    State = true;
                    DatumHandler.SetValue("state", State);
                }
                
                // NOTE:  The state is PUSHED from client to server WITHOUT TRIGGERING a PUBLISH event.
                if (_selectedValue != null)
                {
                    if (State)
                    {
                        DatumHandler.SetValue("selected", _selectedValue);
                    }
                    else if (wasSelected)
                    {
                        DatumHandler.SetValue("selected", "-1", 100);
                    }
                }
                
            }

            // The recomputed mode is reported first, then overridden with "reselected" when the
            // tap hit an already selected button.
            RecalcMode();

            if (isReselected)
            {
                _buttonMode = ButtonMode.ModeReselected;
                DatumHandler.SetValue("event", _modeStrings[(int)_buttonMode]);
            }
            TriggerEvents();
        }
        
        /// <summary>
        /// Mode table: State off gives disabled. When selectable, selected keeps selected or
        /// reselected, otherwise it becomes selected, and unselected gives unselected.
        /// Non-selectable gives normal. Returns true only when the mode changed and an event was
        /// sent.
        /// </summary>
        private bool RecalcMode()
        {
            ButtonMode newMode;
            
			if (!State)
            {
                newMode = ButtonMode.ModeDisabled;
            }
            else if (IsSelectable)
            {
                if (Selected)
                {
                    if (_buttonMode == ButtonMode.ModeSelected
                            || _buttonMode == ButtonMode.ModeReselected)
                    {
                        newMode = _buttonMode;
                    }
                    else
                    {
                        newMode = ButtonMode.ModeSelected;
                    }
                }
                else
                {
                    newMode = ButtonMode.ModeUnselected;
                }
            }
            else
            {
                newMode = ButtonMode.ModeNormal;
            }

            if (_buttonMode != newMode)
            {
                _buttonMode = newMode;
                DatumHandler.SetValue("event", _modeStrings[(int)newMode]);
                return true;
            }

            return false;
        }
    }
}
