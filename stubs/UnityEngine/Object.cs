// Stand-in for UnityEngine (engine): Object — instance ids, destroyed == null, Instantiate, Destroy.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public partial class Object
    {
        static int sNextId = 0;
        internal int mInstanceId;
        internal bool mDestroyed;
        string mName = "";

        public Object()
        {
            mInstanceId = ++sNextId;
        }

        public virtual string name { get { return mName; } set { mName = value ?? ""; } }

        public int GetInstanceID() { return mInstanceId; }

        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        internal static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.mDestroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !IsNull(o); }

        public override bool Equals(object other)
        {
            if (other == null) return mDestroyed;
            Object o = other as Object;
            return !ReferenceEquals(o, null) && this == o;
        }

        public override int GetHashCode() { return mInstanceId; }

        // ---- destruction ----
        public static void Destroy(Object obj)
        {
            if (IsNull(obj)) return;
            EnginePlayer.MarkDestroy(obj);
        }

        public static void DestroyImmediate(Object obj) { DestroyImmediate(obj, false); }

        public static void DestroyImmediate(Object obj, bool allowDestroyingAssets)
        {
            // The allowDestroyingAssets flag is ignored in this stub, so any object is destroyed
            // at once, whereas Unity refuses to destroy an asset unless the flag is true.
            if (IsNull(obj)) return;
            obj.DestroyNow(true);
        }

        // Runs the destroy messages (if sendMessages) and marks the object destroyed.
        internal virtual void DestroyNow(bool sendMessages) { mDestroyed = true; }

        /// <summary>
        /// This stub has an empty body and does nothing, whereas Unity keeps the target alive when
        /// a new scene is loaded.
        /// </summary>
        public static void DontDestroyOnLoad(Object target) { }

        // ---- finding ----
        public static Object FindObjectOfType(Type type)
        {
            Object[] all = FindObjectsOfType(type);
            return all.Length > 0 ? all[0] : null;
        }

        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] ret = new T[all.Length];
            for (int i = 0; i < all.Length; i++) ret[i] = (T)all[i];
            return ret;
        }

        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> ret = new List<Object>();
            foreach (GameObject go in GameObject.sAll.ToArray())
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) { ret.Add(go); continue; }
                foreach (Component c in go.mComponents)
                {
                    if (!type.IsInstanceOfType(c)) continue;
                    Behaviour b = c as Behaviour;
                    if (b != null && !b.enabled) continue;
                    ret.Add(c);
                }
            }
            return ret.ToArray();
        }

        // ---- instantiate ----
        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)CloneInto(original);
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            T ret = Instantiate(original);
            Transform t = TransformOf(ret);
            if (t != null) { t.position = position; t.rotation = rotation; }
            return ret;
        }

        static Transform TransformOf(Object o)
        {
            GameObject go = o as GameObject;
            if (go != null) return go.transform;
            Component c = o as Component;
            return c != null ? c.transform : null;
        }

        static Object CloneInto(Object original)
        {
            if (IsNull(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject;
            Component srcComp = original as Component;
            if (srcGo == null && srcComp == null)
            {
                Object copy = original.CloneAsset();
                copy.name = original.name + "(Clone)";
                return copy;
            }
            if (srcGo == null) srcGo = srcComp.gameObject;

            Dictionary<Object, Object> map = new Dictionary<Object, Object>(ReferenceComparer.Instance);
            GameObject clone = CloneHierarchy(srcGo, map);
            clone.name = srcGo.name + "(Clone)";
            foreach (Object o in map.Values) RemapFields(o, map);
            clone.ActivateTree();
            return srcComp != null ? map[srcComp] : clone;
        }

        // A plain copy for non-scene objects (materials, assets); overridden where state needs a deep copy.
        internal virtual Object CloneAsset()
        {
            Object copy = (Object)MemberwiseClone();
            copy.mInstanceId = ++sNextId;
            copy.mDestroyed = false;
            return copy;
        }

        static GameObject CloneHierarchy(GameObject src, Dictionary<Object, Object> map)
        {
            GameObject go = new GameObject(src.name, true);
            go.mActiveSelf = src.mActiveSelf;
            go.layer = src.layer;
            map[src] = go;
            foreach (Component c in src.mComponents)
            {
                Component cc = c is MonoBehaviour ? CloneScript(c) : (Component)c.MemberwiseCloneObject();
                cc.mInstanceId = ++sNextId;
                cc.mDestroyed = false;
                cc.mGameObject = go;
                cc.ResetEngineState();
                go.mComponents.Add(cc);
                Transform tc = cc as Transform;
                if (tc != null) go.mTransform = tc;
                map[c] = cc;
            }
            foreach (Transform child in src.transform.mChildren)
            {
                GameObject cg = CloneHierarchy(child.gameObject, map);
                cg.mTransform.mParent = go.mTransform;
                go.mTransform.mChildren.Add(cg.mTransform);
            }
            return go;
        }

        internal Object MemberwiseCloneObject() { return (Object)MemberwiseClone(); }

        // A script's copy as Unity makes it: a new instance that gets the original's enabled flag and serialized
        // fields (public ones not [NonSerialized], and [SerializeField] ones); its other fields keep their initial values.
        static Component CloneScript(Component src)
        {
            Behaviour copy = (Behaviour)Activator.CreateInstance(src.GetType(), true);
            copy.mEnabled = ((Behaviour)src).mEnabled;
            for (Type t = src.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Unlike Unity, this stub also copies a public readonly field. It copies
                    // references to plain class instances as they are, so the original and the
                    // copy share them, while Unity's serializer gives the copy its own instance of
                    // a serializable class.
                    if (f.IsPublic ? !f.IsDefined(typeof(NonSerializedAttribute), false) : f.IsDefined(typeof(SerializeField), false))
                        f.SetValue(copy, f.GetValue(src));
                }
            }
            return copy;
        }

        // Points references to objects inside the copied hierarchy at their copies.
        static void RemapFields(Object o, Dictionary<Object, Object> map)
        {
            if (o is GameObject || o is Transform) return;
            for (Type t = o.GetType(); t != null && t != typeof(Component) && t != typeof(Object); t = t.BaseType)
            {
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsLiteral) continue;
                    object v = f.GetValue(o);
                    if (v == null) continue;
                    Object ov = v as Object;
                    if (ov != null)
                    {
                        Object nv;
                        if (map.TryGetValue(ov, out nv)) f.SetValue(o, nv);
                        continue;
                    }
                    // In this stub, every UnityEvent field gets a fresh empty event, which also
                    // drops the persistent listeners set up in the inspector, whereas Unity's copy
                    // keeps those persistent listeners.
                    if (IsUnityEvent(v.GetType()))
                    {
                        // Listeners added at run time are not copied.
                        f.SetValue(o, Activator.CreateInstance(v.GetType(), true));
                        continue;
                    }
                    if (v is Array)
                    {
                        Array arr = (Array)v;
                        if (!typeof(Object).IsAssignableFrom(arr.GetType().GetElementType())) continue;
                        Array copy = (Array)arr.Clone();
                        for (int i = 0; i < copy.Length; i++)
                        {
                            Object e = copy.GetValue(i) as Object;
                            Object ne;
                            if (e != null && map.TryGetValue(e, out ne)) copy.SetValue(ne, i);
                        }
                        f.SetValue(o, copy);
                        continue;
                    }
                    IList list = v as IList;
                    if (list != null && v.GetType().IsGenericType && typeof(Object).IsAssignableFrom(v.GetType().GetGenericArguments()[0]))
                    {
                        IList copy = (IList)Activator.CreateInstance(v.GetType());
                        foreach (object e in list)
                        {
                            Object eo = e as Object;
                            Object ne;
                            copy.Add(eo != null && map.TryGetValue(eo, out ne) ? ne : e);
                        }
                        f.SetValue(o, copy);
                    }
                }
            }
        }

        static bool IsUnityEvent(Type t)
        {
            for (; t != null; t = t.BaseType)
                if (t.FullName == "UnityEngine.Events.UnityEventBase") return true;
            return false;
        }

        sealed partial class ReferenceComparer : IEqualityComparer<Object>
        {
            public static readonly ReferenceComparer Instance = new ReferenceComparer();
            public bool Equals(Object a, Object b) { return ReferenceEquals(a, b); }
            public int GetHashCode(Object o) { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(o); }
        }
    }
}
