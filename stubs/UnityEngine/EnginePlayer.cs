// Stand-in for UnityEngine (engine): the player loop that Unity's native side runs (not Unity API; the host's handle).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static partial class EnginePlayer
    {
        static readonly List<Object> sToDestroy = new List<Object>();
        static readonly List<AsyncOperation> sPending = new List<AsyncOperation>();

        // Fresh engine: destroys every object without messages, resets clocks, screen, prefs, paths and log listeners.
        public static void Reset(string persistentDataPath, bool isEditor = true)
        {
            foreach (GameObject go in GameObject.sAll.ToArray()) go.DestroyNow(false);
            GameObject.sAll.Clear();
            MonoBehaviour.sAll.Clear();
            sToDestroy.Clear();
            sPending.Clear();
            Time.Reset();
            Screen.Reset();
            Random.InitState(0);
            Application.Reset(persistentDataPath, isEditor);
            PlayerPrefs.Load();
            ResetHook?.Invoke();
        }

        // Other stand-in parts (bundles, cameras...) clear their static state here.
        internal static event Action ResetHook;

        /// <summary>
        /// Unlike Unity's player loop, a frame here sends no FixedUpdate, and it sends OnGUI once
        /// per behaviour, where Unity sends OnGUI once for each GUI event.
        /// </summary>
        public static void Frame(float deltaTime = 1f / 60f)
        {
            Time.unscaledDeltaTime = deltaTime;
            Time.deltaTime = deltaTime * Time.timeScale;
            Time.time += Time.deltaTime;
            Time.realtimeSinceStartup += deltaTime;
            Time.frameCount++;

            // Every pending AsyncOperation completes on the next Frame, whereas in Unity a load
            // can take several frames.
            foreach (AsyncOperation op in sPending.ToArray())
            {
                sPending.Remove(op);
                op.Finish();
            }

            foreach (MonoBehaviour mb in Live())
            {
                if (mb.mStarted || !mb.isActiveAndEnabled) continue;
                mb.mStarted = true;
                EngineMessages.Send(mb, "Start");
            }
            foreach (MonoBehaviour mb in Live())
                if (mb.mStarted && mb.isActiveAndEnabled) EngineMessages.Send(mb, "Update");
            foreach (MonoBehaviour mb in Live())
                if (mb.mStarted && mb.isActiveAndEnabled) EngineMessages.Send(mb, "LateUpdate");
            // As Unity does before rendering: the dirty graphics' meshes are rebuilt.
            Canvas.ForceUpdateCanvases();
            foreach (Camera cam in Camera.allCameras) cam.Render();
            foreach (MonoBehaviour mb in Live())
                if (mb.mStarted && mb.isActiveAndEnabled) EngineMessages.Send(mb, "OnGUI");

            FlushDestroy();
        }

        public static void Pause(bool paused)
        {
            foreach (MonoBehaviour mb in Live())
                if (mb.isActiveAndEnabled) EngineMessages.Send(mb, "OnApplicationPause", paused);
        }

        public static void Focus(bool focused)
        {
            foreach (MonoBehaviour mb in Live())
                if (mb.isActiveAndEnabled) EngineMessages.Send(mb, "OnApplicationFocus", focused);
        }

        // OnApplicationQuit to all, then destroys everything with OnDisable/OnDestroy.
        public static void Quit()
        {
            foreach (MonoBehaviour mb in Live())
                EngineMessages.Send(mb, "OnApplicationQuit");
            PlayerPrefs.Save();
            foreach (GameObject go in GameObject.sAll.ToArray())
                if (!go.mDestroyed && go.transform.parent == null) go.DestroyNow(true);
            foreach (GameObject go in GameObject.sAll.ToArray()) go.DestroyNow(true);
            sToDestroy.Clear();
        }

        static MonoBehaviour[] Live()
        {
            return MonoBehaviour.sAll.ToArray();
        }

        internal static void MarkDestroy(Object obj)
        {
            if (!sToDestroy.Contains(obj)) sToDestroy.Add(obj);
        }

        internal static void AddPending(AsyncOperation op) { sPending.Add(op); }

        static void FlushDestroy()
        {
            while (sToDestroy.Count > 0)
            {
                Object[] batch = sToDestroy.ToArray();
                sToDestroy.Clear();
                foreach (Object o in batch)
                    if (!o.mDestroyed) o.DestroyNow(true);
            }
        }
    }
}
