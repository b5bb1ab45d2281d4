// Stand-in for UnityEngine (engine): Component, Behaviour, MonoBehaviour (messages).
using System;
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
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return mGameObject.GetComponentsInChildren<T>(includeInactive); }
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
            sAll.Remove(this);
            base.DestroyNow(sendMessages);
        }
    }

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

        // The message to every active script on one object.
        internal static void SendToObject(GameObject go, string name, params object[] args)
        {
            foreach (Component c in go.mComponents.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.isActiveAndEnabled) Send(mb, name, args);
            }
        }
    }
}
