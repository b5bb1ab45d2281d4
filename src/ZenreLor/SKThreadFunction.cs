namespace ZenreLor
{
	// The work item of an SKThreadData: call(args) runs the delegate (doneDelegate, inherited) with the
	// args; SKThreadData.start runs it on a worker thread. Its base lets one serve as a done function.
	public class SKThreadFunction : SKThreadDoneFunction
	{
		public delegate void SKThreadVoidDelegate (object[] args);

		public SKThreadFunction (SKThreadVoidDelegate d) : base (d)
		{
		}
	}
}
