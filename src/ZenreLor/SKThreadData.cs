using System;
using System.Threading;

namespace ZenreLor
{
	// One piece of background work: start() runs callFunction.call(args) on a background thread and
	// then sets isDone. process is the 0..1 progress the work (or its owner) writes.
	// .NET cannot abort a thread: quit() interrupts a waiting worker and drops the done call
	// (thread becomes null).
	public class SKThreadData
	{
		public volatile bool isDone;
		public Thread thread;
		public float process;
		public SKThreadDoneFunction doneFunction;
		public SKThreadFunction callFunction;
		internal object[] mArgs;

		public SKThreadData (SKThreadFunction callFunction, SKThreadDoneFunction doneFunction, params object[] args)
		{
			this.callFunction = callFunction;
			this.doneFunction = doneFunction;
			mArgs = args;
		}

		public void start ()
		{
			isDone = false;
			thread = new Thread (run);
			thread.IsBackground = true;
			thread.Start ();
		}

		private void run ()
		{
			try {
				if (callFunction != null) {
					callFunction.call (mArgs);
				}
			} catch (Exception e) {
				SKLog.LogError ("thread function failed: " + e.Message, SKLog.LogType.GAME);
			} finally {
				isDone = true;
			}
		}

		public bool isAlive ()
		{
			return thread != null && thread.IsAlive;
		}

		public void quit ()
		{
			if (isAlive ()) {
				thread.Interrupt ();
			}
			thread = null;
		}
	}
}
