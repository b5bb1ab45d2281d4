using System.Collections.Generic;

namespace ZenreLor
{
	// Starts SKThreadData work items and, on the main thread (onUpdate), calls the done functions of
	// those that finished: doneFunction.call with the thread's args.
	// sStartThread uses the shared one registered as "SKThread".
	public class SKThread : SKObject
	{
		private List<SKThreadData> mThreads = new List<SKThreadData> ();

		public SKThreadData startThread (SKThreadFunction f, SKThreadDoneFunction done, params object[] args)
		{
			SKThreadData data = new SKThreadData (f, done, args);
			mThreads.Add (data);
			data.start ();
			return data;
		}

		public static SKThreadData sStartThread (SKThreadFunction f, SKThreadDoneFunction done, params object[] args)
		{
			return sGetObject<SKThread> ("SKThread").startThread (f, done, args);
		}

		public override void onUpdate (float dt, float unscaledDt)
		{
			base.onUpdate (dt, unscaledDt);
			foreach (SKThreadData data in mThreads.ToArray ()) {
				if (data.thread == null) {
					// quit(): dropped without a done call.
					mThreads.Remove (data);
				} else if (data.isDone) {
					mThreads.Remove (data);
					if (data.doneFunction != null) {
						data.doneFunction.call (data.mArgs);
					}
				}
			}
		}
	}
}
