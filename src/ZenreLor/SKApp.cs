using UnityEngine;

namespace ZenreLor
{
	// Global handles to the root object and its behaviour (for coroutines and attaching components).
	public static class SKApp
	{
		public static GameObject appGameObject = null;
		public static MonoBehaviour behaviour = null;
	}
}
