/*
 * Routes each activity result back to the callback given when the activity was started.
 * StartIntent hands out a new request code under _intentLock and stores the callback under that
 * code. OnActivityResult later looks the code up, removes it and calls the callback.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Content;
using System.Collections.Generic;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.AppLibrary
{
	//***************************************************************************
	public abstract class AndroidActivity : Activity
	{
		private int _requestCounter = 21037;	// mean nothing
		private Dictionary<int, Action<Result, Intent>> _intentActions = new Dictionary<int, Action<Result, Intent>>();
		private object _intentLock = new object();

		protected override void OnActivityResult(int requestCode, Result resultCode, Intent intent)
		{
			Action<Result, Intent> action;
			lock(_intentLock)
			{
				if (_intentActions.TryGetValue(requestCode, out action))
				{
					// Removing the entry means a second result for the same code finds nothing, so
					// a callback runs at most once; codes never handed out by StartIntent are
					// ignored.
					_intentActions.Remove(requestCode);
				}
			}
			if (action != null)
			{
				// The callback runs after the lock is released, so other threads can start intents
				// while it works.
				action(resultCode, intent);
			}
		}

		internal void StartIntent(Intent i, Action<Result, Intent> onResult)
		{
			int rc;
			lock(_intentLock)
			{
				rc = _requestCounter ++;
				_intentActions[rc] = onResult;
			}
			StartActivityForResult(i, rc);
		}
	}
}
