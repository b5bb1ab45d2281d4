namespace ZenreLor
{
	// A function object: call(args) runs doneDelegate with the args. As an SKThreadData's doneFunction,
	// SKThread.onUpdate calls it on the main thread once the work is done.
	// SKThreadFunction derives from it: Lua can only make SKThreadFunction objects (SKThreadDoneFunction has
	// no Wrap), so Lua passes one as the done function: SKThread.sStartThread(work, done, ...).
	public class SKThreadDoneFunction
	{
		public SKThreadFunction.SKThreadVoidDelegate doneDelegate;

		public SKThreadDoneFunction (SKThreadFunction.SKThreadVoidDelegate d)
		{
			doneDelegate = d;
		}

		public void call (params object[] parms)
		{
			if (doneDelegate != null) {
				doneDelegate (parms);
			}
		}
	}
}
