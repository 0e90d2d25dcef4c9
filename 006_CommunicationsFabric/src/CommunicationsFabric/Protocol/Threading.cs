using System;
using System.Collections.Generic;
using System.Threading;

namespace Keysight.CommunicationsFabric.Protocol
{
	/// <summary>Runs queued work items one after the other, in order, on a pool thread.</summary>
	public class TaskWorker
	{
		private static readonly Logger Log = LogManager.GetLogger("TaskWorker");
		private readonly Queue<Action> _queue = new Queue<Action>();
		private bool _running;

		public TaskWorker() : this("TaskWorker") { }

		public TaskWorker(string name) { Name = name; }

		public string Name { get; private set; }

		public void AddWork(Action work)
		{
			Enqueue(work, false);
		}

		/// <summary>Adds the work unless the same delegate is already waiting in the queue.</summary>
		public void AddUniqueWork(Action work)
		{
			Enqueue(work, true);
		}

		private void Enqueue(Action work, bool unique)
		{
			if (work == null) { return; }
			lock (_queue) {
				if (unique && _queue.Contains(work)) { return; }
				_queue.Enqueue(work);
				if (_running) { return; }
				_running = true;
			}
			MThreadPool.QueueUserWorkItem(Run, Name);
		}

		private void Run()
		{
			while (true) {
				Action work;
				lock (_queue) {
					if (_queue.Count == 0) {
						_running = false;
						return;
					}
					work = _queue.Dequeue();
				}
				try {
					work();
				} catch (Exception e) {
					Log.Error("Exception in work item of " + Name, e);
				}
			}
		}
	}

	/// <summary>The fabric's thread pool (on the .NET thread pool).</summary>
	public static class MThreadPool
	{
		private static readonly Logger Log = LogManager.GetLogger("MThreadPool");

		public static void QueueUserWorkItem(Action work)
		{
			QueueUserWorkItem(work, null);
		}

		public static void QueueUserWorkItem(Action work, string name)
		{
			ThreadPool.QueueUserWorkItem(_ => {
				try {
					work();
				} catch (Exception e) {
					Log.Error("Exception in work item " + (name ?? ""), e);
				}
			});
		}

		/// <summary>Makes at least that many pool threads ready at once.</summary>
		public static void CreateInitialThreads(int count)
		{
			if (count <= 0) { return; }
			ThreadPool.GetMinThreads(out int worker, out int io);
			if (worker < count) { ThreadPool.SetMinThreads(count, io); }
		}
	}
}
