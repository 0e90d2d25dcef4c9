/*
 * Lets the user pick a notification sound and plays it when the model asks. The selected sound's
 * title is shown as centred text beside a disclosure chevron, sized with the same arithmetic as
 * the combo box. A finger lift launches the system ringtone picker and stores its result in the
 * model's SoundUri. That property's binding reloads the ringtone and writes its title to both the
 * model and the text view. The model's PlaySound event plays the sound through a MediaPlayer from
 * a queued work item, with _playerLock guarding the one current player.
 */
using System;

using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer.ViewModels;

using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Runtime;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Keysight.TelleTra.Viewer.KfAndroid.Views
{
    class KfSoundPickerView : KfTappableView
    {
        private readonly KfDisclosureView _disclosure;
        private readonly TextView _textView;
        /// <summary>
        /// Used to check that SoundUri resolves and to read its title; playback itself goes through
        /// MediaPlayer.
        /// </summary>
        private Ringtone _ringTone;
        private MediaPlayer _player = null;
        /// <summary>
        /// Guards _player, because play requests run as queued work items that may overlap.
        /// </summary>
        private object _playerLock = new object();

        public KfSoundPickerView()
            : base(new KfSoundPickerModel { ExtraCharacters = 3 })
        {
            _textView = new TextView(Context);
            _textView.SetBackgroundDrawable(null);
            _textView.SetLinkTextColor(new Android.Graphics.Color(unchecked((int)0xff8bafe0)));
            _textView.SetLines(1);
            _textView.SetIncludeFontPadding(false);
            _textView.Gravity = GravityFlags.Center;
            AddView(_textView);

            _disclosure = new KfDisclosureView(Context);
            AddView(_disclosure);

            Bind("TextSize", () =>
            {
                _textView.SetTextSize(ComplexUnitType.Px, (float)(int)SoundPickerModel.TextSize);
                RequestLayout();
            });

            Bind("TextColor", () =>
                {
                    Android.Graphics.Color color = new Android.Graphics.Color((int)SoundPickerModel.TextColor);
                    _textView.SetTextColor(color);
                    _disclosure.IconColor = color;
                });

            Bind("SoundUri", UpdateRingtone);

            SoundPickerModel.PlaySound += (s, a) =>
            {
                // Nothing is played while no ringtone is loaded.
                if (null != _ringTone)
                {
                    // The audio manager lookup, volume read and player creation all run inside a
                    // work item queued on MThreadPool.
                    MThreadPool.QueueUserWorkItem(() =>
                    {
                        var audioManager = (AudioManager)((KfAndroidPlatform)Platform.Instance).Activity.ApplicationContext.GetSystemService(Context.AudioService);
                        // The stream level is scaled by dividing by 7. A level of 7 gives 1.0, and
                        // a level of 3 gives about 0.43.
                        float volume = audioManager.GetStreamVolume(Stream.Notification) / 7.0f;

                        // An empty SoundUri selects the system's default notification sound.
                        Android.Net.Uri uri = string.IsNullOrEmpty(SoundPickerModel.SoundUri) ?
                            RingtoneManager.GetDefaultUri(RingtoneType.Notification) :
                            Android.Net.Uri.Parse(SoundPickerModel.SoundUri);

                        // Created outside the lock. MediaPlayer.Create returns null when the URI
                        // cannot be prepared, which is checked below.
                        MediaPlayer player = MediaPlayer.Create(((KfAndroidPlatform)Platform.Instance).Activity.ApplicationContext, uri);
                        lock (_playerLock)
                        {
                            // Any earlier player is stopped and disposed before being replaced, so
                            // a new request cuts off a sound still playing.
                            if (_player != null)
                            {
                                _player.Stop();
                                _player.Dispose();
                            }
                            // Assigned even when null, so after a failed create no stale player is
                            // kept.
                            _player = player;
                            if (player != null)
                            {
                                player.SetVolume(volume, volume);
                                player.Start();
                            }
                        }
                    });
                }
            };
        }

        private KfSoundPickerModel SoundPickerModel
        {
            get { return (KfSoundPickerModel)Model; }
        }

        /// <summary>
        /// Releases the previous ringtone, then loads one for a non-empty SoundUri. Any exception
        /// from GetRingtone leaves none loaded, and with none loaded the shown name is empty.
        /// </summary>
        void UpdateRingtone()
        {
            if (null != _ringTone)
            {
                _ringTone.Dispose();
                _ringTone = null;
            }

            if (!string.IsNullOrEmpty(SoundPickerModel.SoundUri))
            {
                Android.Net.Uri uri = Android.Net.Uri.Parse(SoundPickerModel.SoundUri);
                try
                {
                    _ringTone = RingtoneManager.GetRingtone(Context, uri);
                }
                catch (System.Exception)
                {
                    _ringTone = null;
                }
            }

            string name = "";
            if (null != _ringTone)
            {
                name = _ringTone.GetTitle(Context);
            }

            // The derived title is written back into the model as well as shown.
            SoundPickerModel.SoundName = name;
            _textView.Text = name;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

            // Measure popup textview for disclosure
            float textSize = _textView.TextSize;
            // The same layout as the combo box: margins of 1.5 × text size on each side, and a
            // square chevron the size of the text, centred in the right margin.
            int discWidth = (int)(textSize * 1.5);
            KfUtil.MeasureExact(_textView,
                (int)(Model.ContentFrame.Width - discWidth * 2),
                (int)Model.ContentFrame.Height);
            KfUtil.MeasureExact(_disclosure, (int)textSize, (int)textSize);
        }

        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            base.OnLayout(changed, l, t, r, b);

            float textSize = _textView.TextSize;
            int discWidth = (int)(textSize * 1.5);
            _textView.Layout((int)(Model.ContentFrame.Left + discWidth),
                (int)Model.ContentFrame.Top,
                (int)(Model.ContentFrame.Right - discWidth),
                (int)Model.ContentFrame.Bottom);
            _disclosure.Layout((int)(Model.ContentFrame.Right - discWidth),
                (int)(Model.ContentFrame.Top + (Model.ContentFrame.Height - textSize) / 2.0f),
                (int)(Model.ContentFrame.Right - discWidth + textSize),
                (int)(Model.ContentFrame.Bottom - (Model.ContentFrame.Height - textSize) / 2.0f));
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            bool handled = base.OnTouchEvent(e);

            // A lift opens the system picker limited to notification sounds. The current sound, if
            // any, is passed so it appears preselected.
            if (e.Action == MotionEventActions.Up)
            {
                var intent = new Android.Content.Intent(RingtoneManager.ActionRingtonePicker);
                intent.PutExtra(RingtoneManager.ExtraRingtoneType, (int)RingtoneType.Notification);
                intent.PutExtra(RingtoneManager.ExtraRingtoneTitle, "Select Notification Sound");
                if (!string.IsNullOrEmpty(SoundPickerModel.SoundUri))
                {
                    intent.PutExtra(RingtoneManager.ExtraRingtoneExistingUri, Android.Net.Uri.Parse(SoundPickerModel.SoundUri));
                }
                // The callback receives the picker's result code and returned intent.
                KfAndroidPlatform.Instance.Activity.StartIntent(intent,
                    (resultCode, intentData) =>
                    {
                        // Cancelling leaves SoundUri unchanged.
                        if (resultCode == Android.App.Result.Ok)
                        {
                            Android.Net.Uri uri = (Android.Net.Uri)intentData.GetParcelableExtra(RingtoneManager.ExtraRingtonePickedUri);
                            if (null != uri)
                            {
                                SoundPickerModel.SoundUri = uri.ToString();
                            }
                            else
                            {
                                // The picker returns a null URI for its silent choice, which is
                                // stored as an empty string.
                                SoundPickerModel.SoundUri = "";
                            }
                        }
                    });
            }

            return handled;
        }
    }
}
