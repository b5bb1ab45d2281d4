// Stand-in for UnityEngine (engine): assets — AssetBundle (a zip file whose entry names are asset names), AsyncOperation, TextAsset, Sprite, Texture, Material, Shader, Resources (files under Application.dataPath/Resources), Mesh.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace UnityEngine
{
    public partial class AsyncOperation
    {
        public bool isDone { get; internal set; }

        internal virtual void Finish()
        {
            isDone = true;
        }

        // Completes at the start of the next EnginePlayer.Frame.
        internal void Queue() { EnginePlayer.AddPending(this); }
    }

    public partial class AssetBundleRequest : AsyncOperation
    {
        Func<Object[]> mLoad;
        Object[] mResult;

        internal AssetBundleRequest(Func<Object[]> load) { mLoad = load; Queue(); }

        internal override void Finish() { mResult = mLoad(); base.Finish(); }

        /// <summary>
        /// Null until the request finishes at the next EnginePlayer.Frame; Unity instead waits for
        /// the load to complete when asset is read before isDone.
        /// </summary>
        public Object asset { get { return mResult != null && mResult.Length > 0 ? mResult[0] : null; } }
    }

    public partial class AssetBundle : Object
    {
        // entry path -> bytes, in archive order
        readonly List<KeyValuePair<string, byte[]>> mEntries = new List<KeyValuePair<string, byte[]>>();
        readonly Dictionary<string, Object> mCache = new Dictionary<string, Object>();

        AssetBundle() { }

        // null when the file is missing or not a zip archive.
        public static AssetBundle LoadFromFile(string path)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;
            // Every call makes a new bundle, even for a file already loaded, whereas Unity gives
            // null for a bundle that is still loaded.
            AssetBundle bundle = new AssetBundle();
            bundle.name = Path.GetFileName(path);
            try
            {
                using (ZipArchive zip = ZipFile.OpenRead(path))
                {
                    foreach (ZipArchiveEntry e in zip.Entries)
                    {
                        if (e.FullName.EndsWith("/")) continue;
                        using (Stream s = e.Open())
                        using (MemoryStream ms = new MemoryStream())
                        {
                            s.CopyTo(ms);
                            bundle.mEntries.Add(new KeyValuePair<string, byte[]>(e.FullName, ms.ToArray()));
                        }
                    }
                }
            }
            catch (InvalidDataException)
            {
                return null;
            }
            return bundle;
        }

        // One file as the only entry (Resources loads through it).
        internal static AssetBundle OfFile(string path)
        {
            AssetBundle bundle = new AssetBundle();
            bundle.mEntries.Add(new KeyValuePair<string, byte[]>(Path.GetFileName(path), File.ReadAllBytes(path)));
            return bundle;
        }

        // An asset name matches the entry path, its file name, or its file name without extension (any case).
        int FindEntry(string name)
        {
            if (name == null) return -1;
            for (int i = 0; i < mEntries.Count; i++)
            {
                string path = mEntries[i].Key;
                string file = Path.GetFileName(path);
                if (string.Equals(path, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(file, name, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(Path.GetFileNameWithoutExtension(file), name, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        static bool IsImage(string path)
        {
            string ext = Path.GetExtension(path).ToLowerInvariant();
            return ext == ".png" || ext == ".jpg" || ext == ".jpeg" || ext == ".tga" || ext == ".psd";
        }

        // Objects of an entry: an image gives a Texture2D (main) and a Sprite; anything else a TextAsset.
        Object[] EntryObjects(int i)
        {
            string path = mEntries[i].Key;
            if (IsImage(path)) return new Object[] { Make(i, typeof(Texture2D)), Make(i, typeof(Sprite)) };
            return new Object[] { Make(i, typeof(TextAsset)) };
        }

        Object Make(int i, Type type)
        {
            string key = i + "|" + type.Name;
            Object o;
            if (mCache.TryGetValue(key, out o) && o != null) return o;
            string path = mEntries[i].Key;
            string assetName = Path.GetFileNameWithoutExtension(path);
            byte[] bytes = mEntries[i].Value;
            if (type == typeof(TextAsset)) o = new TextAsset(bytes);
            else
            {
                int w, h;
                ImageSize(bytes, out w, out h);
                Texture2D tex = new Texture2D(w, h);
                tex.name = assetName;
                if (type == typeof(Texture2D)) o = tex;
                else o = Sprite.Create(tex, new Rect(0, 0, w, h), new Vector2(0.5f, 0.5f));
            }
            o.name = assetName;
            mCache[key] = o;
            return o;
        }

        // PNG header size; other formats are blank 1x1 placeholders.
        static void ImageSize(byte[] b, out int w, out int h)
        {
            w = h = 1;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == (byte)'P' && b[2] == (byte)'N' && b[3] == (byte)'G')
            {
                w = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                h = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
            }
        }

        static Object Pick(Object[] objs, Type type)
        {
            foreach (Object o in objs) if (type.IsInstanceOfType(o)) return o;
            return null;
        }

        public Object LoadAsset(string name) { return LoadAsset(name, typeof(Object)); }

        public T LoadAsset<T>(string name) where T : Object { return (T)LoadAsset(name, typeof(T)); }

        public Object LoadAsset(string name, Type type)
        {
            int i = FindEntry(name);
            return i < 0 ? null : Pick(EntryObjects(i), type ?? typeof(Object));
        }

        public Object[] LoadAllAssets() { return LoadAllAssets(typeof(Object)); }

        public Object[] LoadAllAssets(Type type)
        {
            List<Object> ret = new List<Object>();
            for (int i = 0; i < mEntries.Count; i++)
            {
                Object o = Pick(EntryObjects(i), type ?? typeof(Object));
                if (o != null) ret.Add(o);
            }
            return ret.ToArray();
        }

        public Object[] LoadAssetWithSubAssets(string name) { return LoadAssetWithSubAssets(name, typeof(Object)); }

        public Object[] LoadAssetWithSubAssets(string name, Type type)
        {
            int i = FindEntry(name);
            if (i < 0) return new Object[0];
            List<Object> ret = new List<Object>();
            foreach (Object o in EntryObjects(i)) if ((type ?? typeof(Object)).IsInstanceOfType(o)) ret.Add(o);
            return ret.ToArray();
        }

        public AssetBundleRequest LoadAssetAsync(string name) { return LoadAssetAsync(name, typeof(Object)); }

        public AssetBundleRequest LoadAssetAsync(string name, Type type)
        {
            return new AssetBundleRequest(() => { Object o = LoadAsset(name, type); return o == null ? new Object[0] : new[] { o }; });
        }

        public AssetBundleRequest LoadAllAssetsAsync() { return LoadAllAssetsAsync(typeof(Object)); }
        public AssetBundleRequest LoadAllAssetsAsync(Type type) { return new AssetBundleRequest(() => LoadAllAssets(type)); }

        public AssetBundleRequest LoadAssetWithSubAssetsAsync(string name) { return LoadAssetWithSubAssetsAsync(name, typeof(Object)); }
        public AssetBundleRequest LoadAssetWithSubAssetsAsync(string name, Type type) { return new AssetBundleRequest(() => LoadAssetWithSubAssets(name, type)); }

        // Unload(true) also destroys the assets loaded from it.
        public void Unload(bool unloadAllLoadedObjects)
        {
            if (unloadAllLoadedObjects)
                foreach (Object o in mCache.Values) o.mDestroyed = true;
            mCache.Clear();
            mEntries.Clear();
            mDestroyed = true;
        }
    }

    public partial class TextAsset : Object
    {
        byte[] mBytes;

        internal TextAsset(byte[] bytes) { mBytes = bytes; }

        public byte[] bytes { get { return mBytes; } }
        public string text { get { return Encoding.UTF8.GetString(mBytes); } }
    }


    public partial class Texture : Object
    {
        public virtual int width { get; set; }
        public virtual int height { get; set; }
    }

    public partial class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public partial class RenderTexture : Texture
    {
        /// <summary>
        /// The depth argument is dropped here, while Unity's RenderTexture keeps it as its depth
        /// property.
        /// </summary>
        public RenderTexture(int width, int height, int depth) { this.width = width; this.height = height; }

    }

    // A blank placeholder with geometry: by default a quad over its rect, in units of pixelsPerUnit around the pivot.
    public sealed partial class Sprite : Object
    {
        Vector2[] mVertices = new Vector2[0];
        ushort[] mTriangles = new ushort[0];
        Vector2[] mUV = new Vector2[0];

        Sprite() { }

        public Texture2D texture { get; private set; }
        public Rect rect { get; private set; }
        public Vector2 pivot { get; private set; }
        public float pixelsPerUnit { get; private set; }
        public Vector2[] vertices { get { return mVertices; } }
        public ushort[] triangles { get { return mTriangles; } }
        public Vector2[] uv { get { return mUV; } }

        public Bounds bounds
        {
            get
            {
                Vector2 min = new Vector2(-pivot.x, -pivot.y) / pixelsPerUnit;
                Vector2 size = rect.size / pixelsPerUnit;
                return new Bounds(min + size * 0.5f, size);
            }
        }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot) { return Create(texture, rect, pivot, 100f); }

        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit)
        {
            Sprite sprite = new Sprite();
            sprite.texture = texture;
            sprite.rect = rect;
            sprite.pivot = new Vector2(pivot.x * rect.width, pivot.y * rect.height);
            sprite.pixelsPerUnit = pixelsPerUnit;
            if (texture != null) sprite.name = texture.name;
            Bounds bounds = sprite.bounds;
            sprite.mVertices = new[] { new Vector2(bounds.min.x, bounds.min.y), new Vector2(bounds.min.x, bounds.max.y), new Vector2(bounds.max.x, bounds.max.y), new Vector2(bounds.max.x, bounds.min.y) };
            sprite.mTriangles = new ushort[] { 0, 1, 2, 2, 3, 0 };
            float tw = texture != null && texture.width > 0 ? texture.width : 1f, th = texture != null && texture.height > 0 ? texture.height : 1f;
            sprite.mUV = new[] { new Vector2(rect.xMin / tw, rect.yMin / th), new Vector2(rect.xMin / tw, rect.yMax / th), new Vector2(rect.xMax / tw, rect.yMax / th), new Vector2(rect.xMax / tw, rect.yMin / th) };
            return sprite;
        }
    }

    public partial class Shader : Object
    {
        Shader() { }

        // No shader sources here: any name gives a supported placeholder of that name.
        public static Shader Find(string name)
        {
            // Unlike Unity, whose Shader.Find gives null for a shader it cannot find, this never
            // gives null, and a null name becomes an empty one.
            Shader s = new Shader();
            s.name = name ?? "";
            return s;
        }

        /// <summary>
        /// Fixed true here; in Unity it tells whether the shader can run on the current hardware.
        /// </summary>
        public bool isSupported { get { return true; } }

    }

    // A property store: values set are read back; copies (ctor, Instantiate) copy the store.
    public partial class Material : Object
    {
        Dictionary<string, object> mProps = new Dictionary<string, object>();

        public Material(Shader shader) { this.shader = shader; name = shader != null ? shader.name : ""; }

        public Material(Material source)
        {
            shader = source.shader;
            name = source.name;
            renderQueue = source.renderQueue;
            mProps = new Dictionary<string, object>(source.mProps);
        }

        internal override Object CloneAsset()
        {
            Material m = (Material)base.CloneAsset();
            m.mProps = new Dictionary<string, object>(mProps);
            return m;
        }

        public Shader shader { get; set; }
        public int renderQueue { get; set; } = -1;


        T Get<T>(string n, T def) { object v; return mProps.TryGetValue(n, out v) && v is T ? (T)v : def; }

        public void SetFloat(string n, float v) { mProps[n] = v; }
        public float GetFloat(string n) { return Get(n, 0f); }
        public void SetVector(string n, Vector4 v) { mProps[n] = v; }
        public Vector4 GetVector(string n) { return Get(n, Vector4.zero); }
    }

    public partial class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public int[] triangles { get; set; } = new int[0];
    }

    public partial struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public Matrix4x4 transform { get; set; }
    }

    public static partial class Resources
    {
        // The folder is Application.dataPath/Resources; path names a file there, with any extension. A Material
        // is named after the file; other types are what an AssetBundle entry of the file gives. No file: null.
        public static T Load<T>(string path) where T : Object
        {
            string full = Path.Combine(Application.dataPath, "Resources", path);
            string dir = Path.GetDirectoryName(full), name = Path.GetFileName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (string file in Directory.GetFiles(dir))
            {
                if (Path.GetFileNameWithoutExtension(file) != name) continue;
                // Each call builds a new Material here, and the next line builds a new bundle with
                // new objects, whereas Unity gives back the same loaded asset for the same path.
                if (typeof(T) == typeof(Material)) return (T)(Object)new Material(Shader.Find(name));
                return AssetBundle.OfFile(file).LoadAsset<T>(name);
            }
            return null;
        }

        /// <summary>
        /// Does nothing here; Unity's UnloadAsset frees the asset's loaded data.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload) { }

        public static AsyncOperation UnloadUnusedAssets()
        {
            // Nothing is freed here and the operation only completes at the next frame, whereas
            // Unity unloads every asset that nothing references.
            AsyncOperation op = new AsyncOperation();
            op.Queue();
            return op;
        }
    }
}
