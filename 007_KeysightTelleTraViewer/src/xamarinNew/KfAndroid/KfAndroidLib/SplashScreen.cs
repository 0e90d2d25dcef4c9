/*
 * Keeps at most one full-screen splash dialog in a static field. ShowSplashScreen returns early
 * while a dialog is held. RemoveSplashScreen dismisses it and clears the field, so it can be shown
 * again.
 */
using System;

using Android.App;
using Android.Content;
using Android.Views;

namespace Keysight.TelleTra.Viewer.KfAndroid
{
    class SplashScreen
    {
        static Dialog mSplashDialog = null;

        public static void ShowSplashScreen(Context context)
        {
            if (mSplashDialog != null)
                return;

            mSplashDialog = new Dialog(context, Resource.Style.SplashScreen);
            mSplashDialog.RequestWindowFeature(1);
            mSplashDialog.SetContentView(Resource.Layout.splashscreen);
            mSplashDialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            mSplashDialog.Window.DecorView.SystemUiVisibility = StatusBarVisibility.Hidden;
            mSplashDialog.Window.SetLayout(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
            // Cancel dismisses the dialog but leaves the field set, so showing again still needs
            // RemoveSplashScreen first.
            mSplashDialog.SetCancelable(true);
            mSplashDialog.SetOnCancelListener(new OnCancelListenerClass());
            mSplashDialog.Show();
        }

        public static void RemoveSplashScreen()
        {
            if (mSplashDialog != null)
            {
                // If Dismiss throws, the exception is ignored and the field keeps the dialog.
                try
                {
                    mSplashDialog.Dismiss();
                    mSplashDialog = null;
                }
                catch (Exception)
                {

                }
            }
        }

        /// <summary>
        /// Empty listener: cancelling runs no extra code.
        /// </summary>
        class OnCancelListenerClass : Java.Lang.Object, IDialogInterfaceOnCancelListener
        {
            public void OnCancel(IDialogInterface dialog)
            {
            }
        }
    }
}
