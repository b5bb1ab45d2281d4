using System.Collections.Generic;

namespace ZenreLor
{
	// The base of every module: a name -> module registry plus the per-frame driver.
	// Registry rules:
	// - Every SKObject joins the update list when it is constructed (the parameterless constructor),
	//   so objects that Lua makes with New() (XYTarArchiver, SKZipArchiver, SKThread...) are ticked
	//   by sUpdate/sLateUpdate without a name.
	// - onRegister(name) names the object in the registry; sGetObject<T>(name) returns the object named so,
	//   or creates a T and calls onRegister(name).
	// - onUnregister() takes the object out of the update list and the names; sClear() calls it on all.
	// - The drivers iterate over a snapshot, since modules register and unregister during update.
	public class SKObject
	{
		private static Dictionary<string, SKObject> sObjects = new Dictionary<string, SKObject> ();
		private static List<SKObject> sUpdateList = new List<SKObject> ();

		protected string mName;

		public SKObject ()
		{
			sUpdateList.Add (this);
		}

		public static SKObject sGetObject (string name)
		{
			SKObject ret;
			sObjects.TryGetValue (name, out ret);
			return ret;
		}

		public static T sGetObject<T> (string name) where T : SKObject, new()
		{
			SKObject ret = sGetObject (name);
			if (ret == null) {
				ret = new T ();
				ret.onRegister (name);
			}
			return (T)ret;
		}

		public static void sUpdate (float deltaTime, float unscaledDeltaTime)
		{
			foreach (SKObject it in sUpdateList.ToArray ()) {
				it.onUpdate (deltaTime, unscaledDeltaTime);
			}
		}

		public static void sLateUpdate (float deltaTime, float unscaledDeltaTime)
		{
			foreach (SKObject it in sUpdateList.ToArray ()) {
				it.onLateUpdate (deltaTime, unscaledDeltaTime);
			}
		}

		public static void sReset ()
		{
			foreach (SKObject it in sUpdateList.ToArray ()) {
				it.onReset ();
			}
		}

		public static void sClear ()
		{
			foreach (SKObject it in sUpdateList.ToArray ()) {
				it.onUnregister ();
			}
			sUpdateList.Clear ();
			sObjects.Clear ();
		}

		public virtual bool onRegister (string name)
		{
			mName = name;
			sObjects [name] = this;
			return true;
		}

		public virtual void onUnregister ()
		{
			sUpdateList.Remove (this);
			if (mName != null && sGetObject (mName) == this) {
				sObjects.Remove (mName);
			}
		}

		public virtual void onUpdate (float dt, float unscaledDt)
		{
		}

		public virtual void onLateUpdate (float dt, float unscaledDt)
		{
		}

		public virtual void onReset ()
		{
		}
	}
}
