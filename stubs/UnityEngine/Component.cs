// Stand-in for UnityEngine (engine): Component, Behaviour, MonoBehaviour (messages, coroutines).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject mGameObject;

        public GameObject gameObject { get { return mGameObject; } }
        public Transform transform { get { return mGameObject != null ? mGameObject.mTransform : null; } }

        public override string name
        {
            get { return mGameObject != null ? mGameObject.name : base.name; }
            set { if (mGameObject != null) mGameObject.name = value; else base.name = value; }
        }

        public T GetComponent<T>() { return mGameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return mGameObject.GetComponent(type); }
        public Component GetComponent(string type) { return mGameObject.GetComponent(type); }
        public T[] GetComponents<T>() { return mGameObject.GetComponents<T>(); }
        public Component[] GetComponents(Type type) { return mGameObject.GetComponents(type); }
        public T GetComponentInChildren<T>() { return mGameObject.GetComponentInChildren<T>(); }
        public T GetComponentInChildren<T>(bool includeInactive) { return mGameObject.GetComponentInChildren<T>(includeInactive); }
        public Component GetComponentInChildren(Type type) { return mGameObject.GetComponentInChildren(type); }
        public T[] GetComponentsInChildren<T>() { return mGameObject.GetComponentsInChildren<T>(); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
        public Component[] GetComponentsInChildren(Type type) { return mGameObject.GetComponentsInChildren(type); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive) { return mGameObject.GetComponentsInChildren(type, includeInactive); }

        // Engine hooks; MonoBehaviour runs the script messages.
        internal virtual void Activate() { }
        internal virtual void Deactivate() { }
        internal virtual void ResetEngineState() { }

        internal override void DestroyNow(bool sendMessages)
        {
            if (mDestroyed) return;
            if (this is Transform && mGameObject != null && !mGameObject.mDestroyed && mGameObject.mTransform == this)
            {
                // Destroying a Transform destroys nothing in Unity unless its GameObject goes.
                return;
            }
            if (mGameObject != null) mGameObject.mComponents.Remove(this);
            mDestroyed = true;
        }
    }

    public partial class Behaviour : Component
    {
        internal bool mEnabled = true;

        public bool enabled
        {
            get { return mEnabled; }
            set
            {
                if (mEnabled == value) return;
                mEnabled = value;
                if (mGameObject == null || !mGameObject.activeInHierarchy) return;
                if (value) Activate(); else Deactivate();
            }
        }

        public bool isActiveAndEnabled { get { return mEnabled && mGameObject != null && mGameObject.activeInHierarchy; } }
    }

    public partial class MonoBehaviour : Behaviour
    {
        // Every MonoBehaviour that has been added, in order; the player loop walks it.
        internal static readonly List<MonoBehaviour> sAll = new List<MonoBehaviour>();

        internal bool mAwoken, mOnEnableCalled, mStarted;
        internal List<Coroutine> mCoroutines = new List<Coroutine>();

        internal override void ResetEngineState()
        {
            mAwoken = mOnEnableCalled = mStarted = false;
            mCoroutines = new List<Coroutine>();
        }

        internal override void Activate()
        {
            if (mDestroyed) return;
            if (!mAwoken)
            {
                mAwoken = true;
                sAll.Add(this);
                EngineMessages.Send(this, "Awake");
                if (mDestroyed || !mGameObject.activeInHierarchy) return;
            }
            if (mEnabled && !mOnEnableCalled)
            {
                mOnEnableCalled = true;
                EngineMessages.Send(this, "OnEnable");
            }
        }

        internal override void Deactivate()
        {
            if (!mOnEnableCalled) return;
            mOnEnableCalled = false;
            StopAllCoroutines();
            EngineMessages.Send(this, "OnDisable");
        }

        internal override void DestroyNow(bool sendMessages)
        {
            if (mDestroyed) return;
            if (sendMessages)
            {
                Deactivate();
                if (mAwoken) EngineMessages.Send(this, "OnDestroy");
            }
            mCoroutines.Clear();
            sAll.Remove(this);
            base.DestroyNow(sendMessages);
        }

        // ---- coroutines: run on the player loop after Update ----
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine(this, routine);
            mCoroutines.Add(co);
            co.Step();
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in mCoroutines) c.done = true;
            mCoroutines.Clear();
        }

        internal void TickCoroutines(bool endOfFrame)
        {
            foreach (Coroutine c in mCoroutines.ToArray())
            {
                if (c.done || mDestroyed) continue;
                if (c.WaitsForEndOfFrame != endOfFrame) continue;
                if (c.Ready()) c.Step();
            }
            mCoroutines.RemoveAll(c => c.done);
        }
    }

    public partial class YieldInstruction { }

    public sealed partial class Coroutine : YieldInstruction
    {
        internal MonoBehaviour mOwner;
        internal IEnumerator mRoutine;
        internal bool done;
        object mWait;
        float mWaitUntil;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { mOwner = owner; mRoutine = routine; }

        internal bool WaitsForEndOfFrame { get { return mWait is WaitForEndOfFrame; } }

        internal bool Ready()
        {
            if (mWait == null || mWait is WaitForEndOfFrame) return true;
            if (mWait is WaitForSeconds) return Time.time >= mWaitUntil;
            if (mWait is Coroutine) return ((Coroutine)mWait).done;
            if (mWait is AsyncOperation) return ((AsyncOperation)mWait).isDone;
            return true;
        }

        internal void Step()
        {
            bool more;
            try { more = mRoutine.MoveNext(); }
            catch (Exception e) { Debug.LogException(e); more = false; }
            if (!more) { done = true; mWait = null; return; }
            mWait = mRoutine.Current;
            if (mWait is WaitForSeconds) mWaitUntil = Time.time + ((WaitForSeconds)mWait).mSeconds;
            else if (mWait is IEnumerator) mWait = mOwner.StartCoroutine((IEnumerator)mWait);
        }
    }

    public sealed partial class WaitForSeconds : YieldInstruction
    {
        internal float mSeconds;
        public WaitForSeconds(float seconds) { mSeconds = seconds; }
    }

    public sealed partial class WaitForEndOfFrame : YieldInstruction { }

    // Finds the Unity messages a script declares (any access level, most-derived first) and calls them.
    internal static partial class EngineMessages
    {
        static readonly Dictionary<(Type, string), MethodInfo> sCache = new Dictionary<(Type, string), MethodInfo>();

        internal static MethodInfo Find(Type type, string name)
        {
            MethodInfo m;
            if (sCache.TryGetValue((type, name), out m)) return m;
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (MethodInfo mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (mi.Name == name && mi.GetParameters().Length <= 2 && !mi.IsAbstract) { m = mi; break; }
                }
                if (m != null) break;
            }
            sCache[(type, name)] = m;
            return m;
        }

        internal static void Send(MonoBehaviour mb, string name, params object[] args)
        {
            MethodInfo m = Find(mb.GetType(), name);
            if (m == null) return;
            int n = m.GetParameters().Length;
            if (n > args.Length) return;
            try
            {
                m.Invoke(mb, n == 0 ? null : args);
            }
            catch (TargetInvocationException e)
            {
                Debug.LogException(e.InnerException ?? e);
            }
        }
    }
}
