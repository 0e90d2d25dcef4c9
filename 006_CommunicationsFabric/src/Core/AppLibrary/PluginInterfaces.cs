using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using Keysight.CommunicationsFabric.Protocol;

namespace Keysight.TelleTra.AppLibrary
{
	/// <summary>A value a plug-in registers and publishes.</summary>
	public interface IParameter
	{
		string Name { get; }
		ArgMap RegistrationInfo { get; }
	}

	/// <summary>What a plug-in may ask of the viewer it is shown in.</summary>
	public interface IViewerPlatform
	{
		void ScanBarcode(Action<string> onComplete, Action<string> onError);
		void ScanBarcode(Action<string> onComplete, Action<string> onError, string viewerId);
	}

	/// <summary>An app ("mApp") the viewer starts, shows and stops. MAppInfo holds "name" and "path" ("//node/i/plugin").</summary>
	public interface IMApp
	{
		ArgMap MAppInfo { get; }
		void MAppInit(ArgMap initArgs);
		void MAppPause();
		void MAppResume();
		void MAppClose();
	}

	/// <summary>Finds the mApp for an instrument at an address ("IMAppInit_ip").</summary>
	public interface IIPToMApp
	{
		IMApp GetMAppForIP(ArgMap initArgMap);
		string Title { get; }
	}

	/// <summary>Decides when a plug-in reads its measurements and publishes its parameters.</summary>
	public interface IMPluginScheduler
	{
	}

	/// <summary>The common part of the schedulers: a loop that measures and publishes while started.</summary>
	public abstract class MPluginSchedulerBase : IMPluginScheduler, MPlugin.IMPluginSchedulerInternal
	{
		protected const int DefaultPeriod = 100;
		private readonly object _lock = new object();
		private MPlugin _plugin;
		private Timer _timer;
		private int _period = DefaultPeriod;

		internal MPlugin Plugin { get { return _plugin; } }

		/// <summary>The delay before the next measurement, in ms (null: no periodic measurement).</summary>
		protected abstract int? NextDelay(int period);

		void MPlugin.IMPluginSchedulerInternal.Initialize(MPlugin plugin, IDictionary opts)
		{
			_plugin = plugin;
			if (opts != null && opts.Contains("period") && opts["period"] != null) {
				_period = Convert.ToInt32(opts["period"], CultureInfo.InvariantCulture);
			}
		}

		void MPlugin.IMPluginSchedulerInternal.Start()
		{
			lock (_lock) {
				if (_timer != null) {
					return;
				}
				_timer = new Timer(Tick, null, Timeout.Infinite, Timeout.Infinite);
				Schedule();
			}
		}

		void MPlugin.IMPluginSchedulerInternal.Stop()
		{
			lock (_lock) {
				if (_timer != null) {
					_timer.Dispose();
					_timer = null;
				}
			}
		}

		private void Schedule()
		{
			int? delay = NextDelay(_period);
			if (_timer != null && delay.HasValue) {
				_timer.Change(Math.Max(1, delay.Value), Timeout.Infinite);
			}
		}

		private void Tick(object state)
		{
			try {
				_plugin.MakeMeasurements();
				_plugin.PublishParameters();
			} catch (Exception e) {
				LogManager.GetLogger("MPluginScheduler").Error("Exception in scheduled measurement", e);
			}
			lock (_lock) {
				Schedule();
			}
		}

		void MPlugin.IMPluginSchedulerInternal.ParametersChanged(IList<Parameter> parameters, string causedBy)
		{
		}

		/// <summary>A viewer connected: it gets every parameter at once.</summary>
		void MPlugin.IMPluginSchedulerInternal.StreamCreated(MPlugin.HostInfo hi)
		{
			string host = hi.hostId;
			MThreadPool.QueueUserWorkItem(() => _plugin.Publish2Host(host, true), "StreamCreated");
		}

		void MPlugin.IMPluginSchedulerInternal.StreamRemoved(MPlugin.HostInfo hi)
		{
		}

		void MPlugin.IMPluginSchedulerInternal.EchoCallback(MPlugin.HostInfo hi)
		{
			EchoReceived(hi.echoTimeAvger.Average());
		}

		internal virtual void EchoReceived(long averageEchoTicks)
		{
		}
	}

	/// <summary>Measures and publishes every "period" ms (opts, default 100).</summary>
	public class FixedScheduler : MPluginSchedulerBase
	{
		protected override int? NextDelay(int period)
		{
			return period;
		}
	}

	/// <summary>Measures and publishes every "period" ms, slowed down to the viewers' echo time.</summary>
	public class AdaptiveScheduler : MPluginSchedulerBase
	{
		private long _echoTicks;

		protected override int? NextDelay(int period)
		{
			long echoMs = Interlocked.Read(ref _echoTicks) / TimeSpan.TicksPerMillisecond;
			return (int)Math.Max(period, Math.Min(echoMs, 2000));
		}

		internal override void EchoReceived(long averageEchoTicks)
		{
			Interlocked.Exchange(ref _echoTicks, averageEchoTicks);
		}
	}

	/// <summary>No periodic measurement: the plug-in publishes itself (PublishParameters).</summary>
	public class ManualScheduler : MPluginSchedulerBase
	{
		protected override int? NextDelay(int period)
		{
			return null;
		}
	}
}
