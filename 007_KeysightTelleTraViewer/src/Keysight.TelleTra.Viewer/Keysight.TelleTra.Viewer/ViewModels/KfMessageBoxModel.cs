/*
 * Keeps every message-box model in one of two static, priority-ordered lists and shows at most one
 * of them in a shared box that lives in the active application's layout. Attribute bindings store
 * text, icon and flags, and mark the box for re-insertion when "global" or "priority" changes.
 * After each attribute batch, ChooseVisibleMessageBox picks the winner, and RefreshContents queues
 * a layout action that fills the cached components and builds a layout spec. A button payload or a
 * back press reaches ButtonWasPressed on the shown box, which hides it, picks the next box and
 * raises onCancel or onClickN. The static lists and visibleItem are read and written under a lock
 * on globalBoxList.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.Viewer.ViewModels
{
	/// <summary>
	/// This model is presented to a container that displays at most one message box
	/// at any given time. The box shows an optional icon, title, message and up to
	/// three buttons. A progress icon rotates while the box is shown.
	///
	/// The layout of the box is looked up by id ("MessageBoxContainer") in the
	/// layout of the active application, and the found components are cached in the
	/// "MessageBoxInfo" resource of that application.
	///
	/// Boxes marked "global" take precedence over the other boxes. Within each list
	/// the boxes are ordered by "priority"; the last box in the list that can be
	/// visible is shown, so a higher priority wins and, for equal priorities, the
	/// box that was posted most recently wins.
	///
	/// Pressing a button sets "onClick1".."onClick3" and pressing back sets "onCancel".
	/// </summary>
	class KfMessageBoxModel : KfModel
    {
		/// <summary>
		/// Replaced in UpdateBoxList by the instance stored in the app's "MessageBoxInfo" resource,
		/// so every box of one application shares one cache.
		/// </summary>
		protected MessageBoxInfo mAppMessageBox = new MessageBoxInfo();
		string _button1;
		string _button2;
		string _button3;
		string _message;
		string _title;
		string _icon;
		string _backLabel;
		bool _cascadeBackButton;
		bool _mIsGlobal = false;
		int _mPriority;
		/// <summary>
		/// Sequence number taken from mGlobalCounter in the constructor, so each new instance gets
		/// the next value.
		/// </summary>
		public int mCount;
		/// <summary>
		/// Set by the "global" and "priority" bindings so that OnSetAttributesCompleted re-inserts
		/// the box into the right list and position.
		/// </summary>
		public bool need2UpdateBoxList;

		public static int mGlobalCounter;
		public static List<KfMessageBoxModel> globalBoxList = new List<KfMessageBoxModel>();
		public static List<KfMessageBoxModel> nonGlobalBoxList = new List<KfMessageBoxModel>();
		/// <summary>
		/// The box picked by the last ChooseVisibleMessageBox, or null when no box can be shown.
		/// </summary>
		static KfMessageBoxModel visibleItem;
		/// <summary>
		/// The GuiResources most recently reported visible; GetMessageBoxInfo and RefreshContents
		/// fall back to the box's own resources when it is null, while HideMessageBox does nothing.
		/// </summary>
		static GuiResources mActiveGui;

		static KfMessageBoxModel()
		{
			// The shown box is read once under the lock and that reference is used; with no box
			// shown the press is dropped.
			CommunicationManager.Instance.AddLocalSubscriber("MessageBox_Button_", (topic, payload) =>
	        {
				KfMessageBoxModel vi;
				lock (globalBoxList)
				{
					vi = visibleItem;
				}
				if (vi == null)
				{
					return;
				}
				vi.ButtonWasPressed(payload.GetInt("value"));
			});

			// "global" is used to reach outside the GuiResources list and make this an "app-wide" popup.
			BindAttribute<KfMessageBoxModel>("global", (m, val) =>
			{
				m._mIsGlobal = CFConvert.ToBool(val);
				m.need2UpdateBoxList = true;
			});

			// "priority" orders the boxes within their list; the highest priority is shown.
			BindAttribute<KfMessageBoxModel>("priority", (m, val) =>
			{
				m._mPriority = CFConvert.ToInt(val);
				m.need2UpdateBoxList = true;
			});

			// "cascadeBackButton" lets a "back" press that removed the message also reach the application
			BindAttribute<KfMessageBoxModel>("cascadeBackButton", (m, val) =>
			{
				m._cascadeBackButton = CFConvert.ToBool(val);
			});

			BindAttribute<KfMessageBoxModel>("button1", (m, val) =>
			{
				var str = CFConvert.ToString(val);
				m._button1 = m.GuiResources.ParseString(str);
				// Empty text becomes null because NumButtons counts only non-null fields, so
				// button1="OK" with button2="" gives one button.
				if (string.IsNullOrEmpty(m._button1))
					m._button1 = null;
			});
			BindAttribute<KfMessageBoxModel>("button2", (m, val) =>
			{
				var str = CFConvert.ToString(val);
				m._button2 = m.GuiResources.ParseString(str);
				if (string.IsNullOrEmpty(m._button2))
					m._button2 = null;
			});
			BindAttribute<KfMessageBoxModel>("button3", (m, val) =>
			{
				var str = CFConvert.ToString(val);
				m._button3 = m.GuiResources.ParseString(str);
				if (string.IsNullOrEmpty(m._button3))
					m._button3 = null;
			});
			BindAttribute<KfMessageBoxModel>("message", (m, val) =>
			{
				var str = CFConvert.ToString(val);
				m._message = m.GuiResources.ParseString(str);
			});
			BindAttribute<KfMessageBoxModel>("title", (m, val) =>
			{
				var str = CFConvert.ToString(val);
				m._title = m.GuiResources.ParseString(str);
			});
			BindAttribute<KfMessageBoxModel>("icon", (m, val) =>
			{
				// Non-string values leave the previous icon; both progress aliases map to the
				// spinner drawable, which IsProgressMessage still matches by prefix, so the icon
				// rotates.
				if (val is string)
				{
					m._icon = (string)val;
					if ("progress".Equals(m._icon) || "@drawable/progress".Equals(m._icon))
					{
						m._icon = "@drawable/progress_spinner";
					}
				}
			});
            BindAttribute<KfMessageBoxModel>("backLabel", (m, val) =>
            {
                var str = CFConvert.ToString(val);
                m._backLabel = m.GuiResources.ParseString(str);
            });
        }

        public KfMessageBoxModel()
        {
			mCount = mGlobalCounter++;
            // A new box starts hidden, so it is not chosen until its visibility is set.
            IsVisible = false;
		}

		protected override void OnSetAttributesCompleted()
        {
            base.OnSetAttributesCompleted();

            // Only "global" and "priority" decide list and position, but the choice runs after
            // every batch since any attribute, visibility included, can change the winner.
            if (need2UpdateBoxList)
            {
                UpdateBoxList();
            }
            need2UpdateBoxList = false;
            ChooseVisibleMessageBox();
        }

        public override void SetViewConfig(GuiResources resources, ArgMap viewConfig)
        {
            base.SetViewConfig(resources, viewConfig);

			// Each box records its own GuiResources as active when that app shows, and clears it
			// only if it is still the recorded one, then re-chooses the shown box.
			resources.AppVisibilityChanged += (o, ea) =>
	        {
                if (ea.IsVisible)
                {
                    mActiveGui = GuiResources;
                }
                else if (!ea.IsVisible && mActiveGui == GuiResources)
		        {
                    mActiveGui = null;
		        }
                ChooseVisibleMessageBox();
			};
			// Leaving both lists and hiding keeps a closing app's box from being chosen again.
			resources.PrepareForAppClose += () =>
			{
				RemoveFromList();
				IsVisible = false;
			};

			// The first insertion happens here because UpdateBoxList returns early while
			// GuiResources is null.
			UpdateBoxList();
        }

		/// <summary>
		/// Removes from both lists since "global" may have changed since the box was inserted.
		/// </summary>
		void RemoveFromList()
		{
			lock (globalBoxList)
			{
				nonGlobalBoxList.Remove(this);
				globalBoxList.Remove(this);
			}
		}

		void BackPressedHandler(object o, GuiResources.BackPressedEventArgs args)
		{
			KfMessageBoxModel vi;
			lock (globalBoxList)
			{
				vi = visibleItem;
			}
			if (vi != this)
			{
				return;
			}
			vi.ButtonWasPressed(0);
			// With cascadeBackButton set the press stays unhandled, so the application also
			// receives the back press.
			args.Handled = !vi._cascadeBackButton;
		}

		void UpdateBoxList()
		{
            // need to build list based on GuiResources of the box
            GuiResources gr = this.GuiResources;
            if (gr == null) { return; }

            lock (globalBoxList)
			{
				RemoveFromList();

                // Looks up the app's shared cache and creates an empty one if absent, so
                // GetMessageBoxInfo later has an entry to fill.
                mAppMessageBox = (MessageBoxInfo)gr.Resources["MessageBoxInfo"];
                if (mAppMessageBox == null)
	            {
                    mAppMessageBox = new MessageBoxInfo();
                    gr.Resources["MessageBoxInfo"] = mAppMessageBox;
	            }
				List<KfMessageBoxModel> boxList = _mIsGlobal ? globalBoxList : nonGlobalBoxList;
				int indx = 0;
				// Stops at the first box with a strictly higher priority, so equal priorities go
				// after older ones: priorities [1,2,2,5] plus a new 2 gives index 3, and since the
				// last capable box wins, the new box beats the older 2s.
				foreach (var box in boxList)
				{
					if (_mPriority < box._mPriority)
					{
						break;
					}
					indx++;
				}
				boxList.Insert(indx, this);
			}
		}

		void HideMessageBox()
		{
			var gr = mActiveGui;
			if (gr == null) { return; }
            var mai = (MessageBoxInfo)gr.Resources["MessageBoxInfo"];
            if (mai == null)
	        {
                return;
	        }
            // Clears the system back label whenever a shown box is hidden.
            SetBackLabel("");
            lock (globalBoxList)
            {
                var attrs = new ArgMap();
                attrs["visibility"] = "invisible";
                // The container stays null until GetMessageBoxInfo has found the layout.
                if (mai.mMessageBoxContainer != null)
                {
                    mai.mMessageBoxContainer.SetAttributes(attrs);
                }
            }
		}

        void SetBackLabel(string label)
        {
            KfMApp app = GuiResources.MApp;

            if (app != null)
            {
                // An empty label is always sent to clear the label; a non-empty one only when the
                // box has a button, so a buttonless box with label "Back" sends nothing.
                if (string.IsNullOrEmpty(label) ||
                    !string.IsNullOrEmpty(_button1) ||
                    !string.IsNullOrEmpty(_button2) ||
                    !string.IsNullOrEmpty(_button3))
                {
                    ArgMap systemMap = new ArgMap { { "messageBoxBackLabel", label } };
                    app.UpdateSystemAttribues(systemMap);
                }
            }
        }

        protected class MessageBoxInfo
		{
			public KfModel mMessageBoxContainer;
			public KfModel mMessageBox;
			public KfModel mIcon;
			public KfLabelModel mTitle;
			public KfLabelModel mMessage;
			public KfButtonModel mButton1;
			public KfModel mButton12space;
			public KfButtonModel mButton2;
			public KfModel mButton23space;
			public KfButtonModel mButton3;
		}

		MessageBoxInfo GetMessageBoxInfo()
		{
			var app = mActiveGui ?? GuiResources;
            var mai = (MessageBoxInfo)app.Resources["MessageBoxInfo"];
            if (mai == null) { return null; }
			// mTitle marks whether the lookup was done; if the layout has no "title" the lookup
			// repeats on each call. With no "MessageBoxContainer" in the layout this returns null
			// and the refresh stops.
			if (mai.mTitle == null)
			{
				var msgConfig = app.FindById(null, "MessageBoxContainer");
				if (msgConfig == null)
				{
					return null;
				}
				mai.mMessageBoxContainer = GetModelById<KfModel>(app, msgConfig, "MessageBoxContainer");
				mai.mMessageBox = GetModelById<KfModel>(app, msgConfig, "MessageBox");
				mai.mIcon = GetModelById<KfModel>(app, msgConfig, "icon");
				mai.mTitle = GetModelById<KfLabelModel>(app, msgConfig, "title");
				mai.mMessage = GetModelById<KfLabelModel>(app, msgConfig, "message");
				mai.mButton1 = GetModelById<KfButtonModel>(app, msgConfig, "button1");
				mai.mButton12space = GetModelById<KfModel>(app, msgConfig, "button12space");
				mai.mButton2 = GetModelById<KfButtonModel>(app, msgConfig, "button2");
				mai.mButton23space = GetModelById<KfModel>(app, msgConfig, "button23space");
				mai.mButton3 = GetModelById<KfButtonModel>(app, msgConfig, "button3");
			}
			return mai;
		}

		// Note that this will crash if the configuration element is not a kfComponent
		protected T GetModelById<T>(GuiResources gr, ArgMap config, string id) where T : KfModel
		{
			var layoutComp = gr.FindById(config, id);
			if (layoutComp == null)
			{
				return null;
			}
			var comp = (IKfComponent)layoutComp["view"];
			if (comp != null)
			{
				return (T)comp.Model;
			}
			return null;
		}

		/// <summary>
		/// Shared buffer for the helpers below; each clears it first so keys from an earlier call
		/// do not carry over.
		/// </summary>
		ArgMap _attrsTemp = new ArgMap();
		protected void SetGone(KfModel model, bool visible)
		{
			_attrsTemp.Clear();
			_attrsTemp["visibility"] = visible ? "visible" : "gone";
			model.SetAttributes(_attrsTemp, false);
		}

		protected void SetText(KfModel model, string text, bool visible)
		{
			_attrsTemp.Clear();
			_attrsTemp["visibility"] = visible ? "visible" : "gone";
			_attrsTemp["text"] = text;
			model.SetAttributes(_attrsTemp, false);
		}

		protected void SetAttributes(KfModel model, params object[] vals)
		{
			_attrsTemp.Clear();
			// Reads key/value pairs, so ("rotationPeriod", 1.2, "image", x) gives two entries and
			// a trailing odd element is ignored.
			for (int indx = 1; indx < vals.Length; indx += 2)
			{
				_attrsTemp[(string)vals[indx - 1]] = vals[indx];
			}
			model.SetAttributes(_attrsTemp, false);
		}

		protected void SetVisibility(KfModel model, bool visible)
		{
			_attrsTemp.Clear();
			_attrsTemp["visibility"] = visible ? "visible" : "invisible";
			model.SetAttributes(_attrsTemp, false);
		}

		void RefreshContents()
		{
            var app = mActiveGui ?? GuiResources;
            if (IsThisBoxVisible)
	        {
				// Removing before adding keeps one subscription however often the box is
				// refreshed.
				app.BackPressed -= BackPressedHandler;
				app.BackPressed += BackPressedHandler;

                // Set the label for the Back/Cancel button
                KfMApp app2 = GuiResources.MApp;
                if (app2 != null)
                {
                    // Fallback order is the box's backLabel, then the system "defaultBackLabel",
                    // then "Back".
                    string label = _backLabel;
                    if (string.IsNullOrEmpty(label))
                        label = app2.SystemAttributes.GetString("defaultBackLabel");
                    if (string.IsNullOrEmpty(label))
                        label = "Back";
                    SetBackLabel(label);
                }
            }

			// The action reads the fields when it runs, not when it is queued, so later attribute
			// changes are picked up.
			GuiResources.QueueLayoutAction(() =>
			{
				var hasIcon = !string.IsNullOrEmpty(_icon);
				var hasTitle = !string.IsNullOrEmpty(_title);
				var hasMessage = !string.IsNullOrEmpty(_message);
				var hasButtons = NumButtons > 0;
				mAppMessageBox = GetMessageBoxInfo();
                if (mAppMessageBox == null) { return; }

                SetText(mAppMessageBox.mTitle, _title, hasTitle);
				SetText(mAppMessageBox.mMessage, _message, hasMessage);
				// Button slots and the spacers between them are shown by count: two buttons show
				// slots 1 and 2 and only the 1–2 spacer.
				SetText(mAppMessageBox.mButton1, _button1, NumButtons > 0);
				SetText(mAppMessageBox.mButton2, _button2, NumButtons > 1);
				SetText(mAppMessageBox.mButton3, _button3, NumButtons > 2);
				SetGone(mAppMessageBox.mButton12space, NumButtons > 1);
				SetGone(mAppMessageBox.mButton23space, NumButtons > 2);
				// A rotation period of 0.0 stops the spinner for non-progress icons.
				SetAttributes(mAppMessageBox.mIcon,
								"rotationPeriod", IsProgressMessage == true ? 1.2 : 0.0,
								"image", _icon
				);
				string part1 = "";
				string part2 = "";
				string part3 = "";
				// Letters follow the conditions: a with the icon, b title, c message, d buttons.
				// Title, message and buttons without icon give "(b:c:d)[m,w]"; with neither title
				// nor message the spec is "(d)[m,w]" and the icon is left out.
				if (!hasTitle && !hasMessage)
				{
					part1 = "d"; // the very degenerate top element
				}
				else
				{
					if (hasTitle)
					{
						part1 = hasIcon ? "(ab)[m,w]" : "b";
						if (hasMessage)
						{
							part2 = ":c";
						}
					}
					else
					{
						part1 = hasIcon ? "(ac)[m,w]" : "c";
					}
					if (hasButtons)
					{
						part3 = ":d";
					}
				}

				var vertSpec = String.Format(
					"({0}{1}{2})[m,w]",
					part1, part2, part3
				);

				SetAttributes(mAppMessageBox.mMessageBox,
								"layoutSpecs", vertSpec,
								"layoutIndex", 0
							 );

                // Shows the container only if this box is still the chosen one when the action
                // runs.
                SetVisibility(mAppMessageBox.mMessageBoxContainer, IsThisBoxVisible);
            });

			GuiResources.QueueLayout();
			// The cached components may belong to the active app rather than this box's app, so
			// both layouts are queued.
			if (app != GuiResources)
	        {
				app.QueueLayout();
	        }
		}

		void ChooseVisibleMessageBox()
		{
			KfMessageBoxModel viewableItem = null;
			lock (globalBoxList)
			{
				// Global boxes are checked first; non-global ones are considered only when no
				// global box can be visible, and in each list the last capable box wins.
				foreach (var box in globalBoxList)
				{
					if (box.CanBeVisible())
					{
						viewableItem = box;
					}
				}
				if (viewableItem == null)
				{
					foreach (var box in nonGlobalBoxList)
					{
						if (box.CanBeVisible())
						{
							viewableItem = box;
						}
					}
				}
			}
			visibleItem = viewableItem;
			if (viewableItem != null)
			{
				viewableItem.RefreshContents();
			}
			else
			{
				HideMessageBox();
			}
		}

		bool IsProgressMessage
		{
			get
			{
				// Matches exact "progress" or a case-insensitive "@drawable/progress" prefix,
				// which covers the spinner mapping above.
				return _icon != null && ("progress" == _icon || _icon.StartsWith("@drawable/progress", StringComparison.OrdinalIgnoreCase));
			}
		}

		int NumButtons
		{
			get
			{
				int rslt = 0;
				if (_button1 != null)
				{
					rslt++;
				}
				if (_button2 != null)
				{
					rslt++;
				}
				if (_button3 != null)
				{
					rslt++;
				}
				return rslt;
			}
		}

        public bool IsThisBoxVisible
        {
            get
            {
                // True only when this box is the chosen one and is still visible.
                return ((visibleItem == this) && IsVisible);
            }
        }

        bool CanBeVisible()
        {
            // Global boxes ignore whether their own app is visible.
            if (!_mIsGlobal)
            {
                // non-global apps may not display if they are not the topmost
                if (!GuiResources.IsVisible)
                {
                    return false;
                }
            }
            return IsVisible;
        }

		void ButtonWasPressed(int buttonNumber)
		{
			// Hiding and re-choosing happen before the event value is set, so the next box is
			// already shown when onCancel or onClickN arrives.
			IsVisible = false;
			TriggerEvents();
			ChooseVisibleMessageBox();
			if (buttonNumber == 0)
			{
				if (DatumHandler != null)
					DatumHandler.SetValue<bool>("onCancel", true);
			}
			else
			{
				if (DatumHandler != null)
					DatumHandler.SetValue<bool>("onClick" + buttonNumber.ToString(CultureInfo.InvariantCulture), true);
			}
		}
    }
}
