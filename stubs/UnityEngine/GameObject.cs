// Stand-in for UnityEngine (engine): GameObject — components, activation, the live-object registry, Find.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed partial class GameObject : Object
    {
        // Every live GameObject, in creation order (the "scene").
        internal static readonly List<GameObject> sAll = new List<GameObject>();

        internal readonly List<Component> mComponents = new List<Component>();
        internal Transform mTransform;
        internal bool mActiveSelf = true;

        /// <summary>
        /// Any int is kept here, whereas Unity accepts only layers 0 to 31 and reports an error for
        /// others.
        /// </summary>
        public int layer { get; set; }

        public GameObject(string name) : this(name, true)
        {
            Transform t = new Transform();
            t.mGameObject = this;
            mComponents.Add(t);
            mTransform = t;
        }

        public GameObject(string name, params Type[] components) : this(name)
        {
            if (components == null) return;
            foreach (Type t in components) AddComponent(t);
        }

        // Bare object without a Transform (used by Instantiate, which copies the components).
        internal GameObject(string name, bool bare)
        {
            this.name = name;
            sAll.Add(this);
        }

        public Transform transform { get { return mTransform; } }

        public bool activeSelf { get { return mActiveSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                if (mDestroyed) return false;
                for (Transform t = mTransform; t != null; t = t.mParent)
                    if (!t.mGameObject.mActiveSelf) return false;
                return true;
            }
        }


        public void SetActive(bool value)
        {
            if (mActiveSelf == value) return;
            bool was = activeInHierarchy;
            mActiveSelf = value;
            bool now = activeInHierarchy;
            if (was != now) mTransform.PropagateActive(now);
        }


        // ---- components ----
        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            foreach (object a in type.GetCustomAttributes(typeof(RequireComponent), true))
            {
                // Only the first type of each RequireComponent is read, while Unity also adds the
                // second and third types the attribute can name.
                Type req = ((RequireComponent)a).m_Type0;
                if (req != null && GetComponent(req) == null) AddComponent(req);
            }
            if (NeedsRectTransform(type) && !(mTransform is RectTransform)) UpgradeToRectTransform();
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(mTransform is RectTransform)) UpgradeToRectTransform();
                return mTransform;
            }
            Component c = (Component)Activator.CreateInstance(type, true);
            c.mGameObject = this;
            mComponents.Add(c);
            if (activeInHierarchy) c.Activate();
            return c;
        }

        /// <summary>
        /// Every UIBehaviour subclass, EventSystem among them, gets a RectTransform here, whereas
        /// in Unity an EventSystem keeps a plain Transform.
        /// </summary>
        static bool NeedsRectTransform(Type type)
        {
            for (Type t = type; t != null; t = t.BaseType)
                if (t.FullName == "UnityEngine.EventSystems.UIBehaviour" || t.FullName == "UnityEngine.Canvas") return true;
            return false;
        }

        internal void UpgradeToRectTransform()
        {
            Transform old = mTransform;
            RectTransform rt = new RectTransform();
            rt.mGameObject = this;
            rt.mLocalPosition = old.mLocalPosition;
            rt.mLocalRotation = old.mLocalRotation;
            rt.mLocalScale = old.mLocalScale;
            rt.mParent = old.mParent;
            rt.mChildren.AddRange(old.mChildren);
            foreach (Transform ch in rt.mChildren) ch.mParent = rt;
            if (old.mParent != null)
            {
                int i = old.mParent.mChildren.IndexOf(old);
                old.mParent.mChildren[i] = rt;
            }
            mComponents[mComponents.IndexOf(old)] = rt;
            mTransform = rt;
            old.mChildren.Clear();
            old.mParent = null;
            old.mDestroyed = true;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in mComponents)
                if (!c.mDestroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public Component GetComponent(string type)
        {
            foreach (Component c in mComponents)
                if (!c.mDestroyed && (c.GetType().Name == type || c.GetType().FullName == type)) return c;
            return null;
        }

        public T[] GetComponents<T>() { return ConvertArray<T>(GetComponents(typeof(T))); }

        public Component[] GetComponents(Type type)
        {
            List<Component> ret = new List<Component>();
            foreach (Component c in mComponents)
                if (!c.mDestroyed && type.IsInstanceOfType(c)) ret.Add(c);
            return ret.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }

        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }

        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy) return null;
            Component c = GetComponent(type);
            if (c != null) return c;
            foreach (Transform ch in mTransform.mChildren)
            {
                c = ch.mGameObject.GetComponentInChildren(type, includeInactive);
                if (c != null) return c;
            }
            return null;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive) { return ConvertArray<T>(GetComponentsInChildren(typeof(T), includeInactive)); }

        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            List<Component> ret = new List<Component>();
            CollectInChildren(type, includeInactive, ret);
            return ret.ToArray();
        }

        void CollectInChildren(Type type, bool includeInactive, List<Component> ret)
        {
            if (!includeInactive && !activeInHierarchy) return;
            ret.AddRange(GetComponents(type));
            foreach (Transform ch in mTransform.mChildren) ch.mGameObject.CollectInChildren(type, includeInactive, ret);
        }



        internal static T[] ConvertArray<T>(Component[] cs)
        {
            T[] ret = new T[cs.Length];
            for (int i = 0; i < cs.Length; i++) ret[i] = (T)(object)cs[i];
            return ret;
        }


        // ---- finding ----
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string trimmed = name.TrimStart('/');
            int slash = trimmed.IndexOf('/');
            string first = slash < 0 ? trimmed : trimmed.Substring(0, slash);
            foreach (GameObject go in sAll)
            {
                if (go.mDestroyed || !go.activeInHierarchy || go.name != first) continue;
                if (name.StartsWith("/") && go.mTransform.mParent != null) continue;
                if (slash < 0) return go;
                Transform t = go.mTransform.Find(trimmed.Substring(slash + 1));
                if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
            }
            return null;
        }


        // Awake/OnEnable for every component in the subtree that is now active (Instantiate).
        internal void ActivateTree()
        {
            if (!activeInHierarchy) return;
            mTransform.PropagateActive(true);
        }

        internal override void DestroyNow(bool sendMessages)
        {
            if (mDestroyed) return;
            foreach (Transform ch in mTransform.mChildren.ToArray()) ch.mGameObject.DestroyNow(sendMessages);
            foreach (Component c in mComponents.ToArray()) c.DestroyNow(sendMessages);
            if (mTransform.mParent != null) mTransform.mParent.mChildren.Remove(mTransform);
            mTransform.mParent = null;
            mTransform.mDestroyed = true;
            mComponents.Clear();
            mDestroyed = true;
            sAll.Remove(this);
        }
    }
}
