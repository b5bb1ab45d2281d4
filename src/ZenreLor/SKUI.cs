/*
 * Keeps a table of live screens indexed by id and, for each screen, typed arrays of UI components
 * that Lua reaches by index. The static helpers take a screen id, look the screen up with GetUI
 * and do nothing, or return -1, when that slot is empty. Elements are added by path: AddUIElement
 * resolves the path in AddElementAt, AddElement picks the component of the requested kind, and
 * Append grows the matching array by one. Because arrays only grow here, earlier indices keep
 * pointing at the same components. Sorting and input settings go through a Canvas and a
 * CanvasGroup that are added to the screen's object on first use.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using LuaInterface;

namespace ZenreLor
{
    /// <summary>
    /// A screen: the component on a UI root, linked to a Lua table. Each screen takes a slot in
    /// allUIs (its id) on Awake and frees it on destroy. Its elements sit in one array per kind
    /// (as a prefab would hold them); the SKUI* helpers reach them by (uiId, itemId). The Add*
    /// functions append an element found by path and return its index in that array.
    /// </summary>
    public class SKUI : EventDelegateBase
    {
        /// <summary>
        /// Growth step of allUIs: when all 64 slots hold screens, the 65th Register resizes the
        /// array to 128 and gives that screen id 64.
        /// </summary>
        public const int ARRAY_INCREASE_LENGTH = 64;

        /// <summary>
        /// Indexed by screen id. Null entries are free slots that Register reuses, so ids of
        /// destroyed screens are handed out again.
        /// </summary>
        public static SKUI[] allUIs = new SKUI[ARRAY_INCREASE_LENGTH];
        // Cached atlas bundles; the index is the abIndex of the helpers. A cleared slot is nulled
        // so the other indices stay valid.
        public static List<AssetBundle> atlasBundles = new List<AssetBundle>();

        /// <summary>
        /// Public element arrays are serialized by Unity. They start empty rather than null, so
        /// lookups and Append work before anything is added, and new entries go after the
        /// serialized ones.
        /// </summary>
        public RectTransform[] transforms = new RectTransform[0];
        public Text[] labels = new Text[0];
        public Button[] buttons = new Button[0];
        public Image[] images = new Image[0];
        public RawImage[] textures = new RawImage[0];
        public Toggle[] toggles = new Toggle[0];
        public Slider[] sliders = new Slider[0];
        public ScrollRect[] scrollViews = new ScrollRect[0];
        public LoopScrollRect[] loopScrollViews = new LoopScrollRect[0];
        public InputField[] inputFields = new InputField[0];
        public ImageSwitcher[] imageSwitchers = new ImageSwitcher[0];
        public AnimationText[] animationText = new AnimationText[0];
        // Null until SKUIHeadbar creates the first bar.
        public HeadBar[] headbars;
        /// <summary>
        /// These renderers get the same sorting order as the canvas in SetLayerAndOrder and
        /// SetLayerNameAndOrder. Null entries are skipped there.
        /// </summary>
        public Renderer[] particleRenders = new Renderer[0];

        /// <summary>
        /// Private and not serialized, so every instance, including a fresh copy, starts at -1
        /// until Register runs.
        /// </summary>
        int mId = -1;
        public int id { get { return mId; } }

        /// <summary>
        /// Unity runs Awake when the object is first active, so an inactive screen has no id until
        /// then.
        /// </summary>
        protected virtual void Awake()
        {
            Register();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Clears the slot only when it still points at this screen, so a stale or out-of-range
            // id never frees another screen's slot.
            if (mId >= 0 && mId < allUIs.Length && allUIs[mId] == this)
                allUIs[mId] = null;
        }

        // Takes the first free slot of allUIs, growing it by ARRAY_INCREASE_LENGTH when full.
        void Register()
        {
            // Linear scan for the lowest free index. With screens at 0, 1 and 2, and slot 1 freed
            // by a destroy, the next screen gets id 1.
            for (int i = 0; i < allUIs.Length; i++)
            {
                if (allUIs[i] == null)
                {
                    mId = i;
                    allUIs[i] = this;
                    return;
                }
            }
            // No free slot: the new id is the old length, which is the first index of the grown
            // tail.
            mId = allUIs.Length;
            Array.Resize(ref allUIs, allUIs.Length + ARRAY_INCREASE_LENGTH);
            allUIs[mId] = this;
        }

        #region statics

        /// <summary>
        /// Reuses an SKUI already on obj instead of adding a second one, then attaches the Lua
        /// table. A null obj gives null without touching Lua.
        /// </summary>
        public static SKBehaviour link(GameObject obj, LuaTable targetTable, bool isAuto)
        {
            if (obj == null)
                return null;
            SKUI ui = (SKUI)SKUnityTools.tryAddComponent(obj, typeof(SKUI));
            ui.attachScript(targetTable, isAuto);
            return ui;
        }

        /// <summary>
        /// Bounds-checked lookup used by every static helper. An out-of-range id and a freed slot
        /// both give null.
        /// </summary>
        public static SKUI GetUI(int id)
        {
            if (id < 0 || id >= allUIs.Length)
                return null;
            return allUIs[id];
        }

        public static void SetUIVisible(int id, bool visible)
        {
            SKUI ui = GetUI(id);
            if (ui != null)
                ui.gameObject.SetActive(visible);
        }

        /// <summary>
        /// A bundle that is already cached keeps its index, so caching it twice yields one slot.
        /// Otherwise it is appended and gets the new last index.
        /// </summary>
        public static int CacheAssetBundle(AssetBundle bundle)
        {
            int index = atlasBundles.IndexOf(bundle);
            if (index >= 0)
                return index;
            atlasBundles.Add(bundle);
            return atlasBundles.Count - 1;
        }

        /// <summary>
        /// Bad or already-cleared ids are ignored. Unload(false) frees the bundle but keeps assets
        /// already loaded from it, such as sprites in use.
        /// </summary>
        public static void ClearAssetBundle(int id)
        {
            if (id < 0 || id >= atlasBundles.Count || atlasBundles[id] == null)
                return;
            atlasBundles[id].Unload(false);
            atlasBundles[id] = null;
        }

        /// <summary>
        /// Unlike ClearAssetBundle, this empties the list, so indices restart at 0 and indices
        /// handed out earlier refer to whatever is cached next.
        /// </summary>
        public static void ClearAllAssetBundle()
        {
            for (int i = 0; i < atlasBundles.Count; i++)
            {
                if (atlasBundles[i] != null)
                    atlasBundles[i].Unload(false);
            }
            atlasBundles.Clear();
        }

        /// <summary>
        /// Instantiates the screen beside the original and returns the copy's id.
        /// </summary>
        public static int Copy(int id)
        {
            SKUI ui = GetUI(id);
            if (ui == null)
                return -1;
            // Instantiate copies the whole hierarchy. An active copy runs its own Awake during
            // this call and registers itself.
            GameObject go = GameObject.Instantiate(ui.gameObject);
            go.name = ui.gameObject.name;
            go.transform.SetParent(ui.transform.parent);
            SKUI copy = go.GetComponent<SKUI>();
            // Registers the copy when Awake has not given it a slot of its own, as when the source
            // is inactive, so a valid id can be returned.
            if (copy.mId < 0 || allUIs[copy.mId] != copy)
                copy.Register();
            return copy.mId;
        }

        /// <summary>
        /// Instantiates the transform element <paramref name="name"/> beside itself, adds the
        /// copy to the transforms and returns its index.
        /// </summary>
        public static int CopyChild(int id, int name)
        {
            SKUI ui = GetUI(id);
            if (ui == null)
                return -1;
            // name is an index into the transforms array, not an object name.
            RectTransform src = (RectTransform)ui.GetUIElementById(SKUIElementType.Transform, name);
            if (src == null)
            {
                SKLog.LogError(string.Format("无法找到Transform控件uiId:{0}, itemId:{1}", id, name));
                return -1;
            }
            GameObject go = GameObject.Instantiate(src.gameObject);
            go.name = src.gameObject.name;
            Transform t = go.transform;
            // SetParent keeps the world pose by default, which can change the local values, so the
            // source's local values are copied back afterwards. A source at local (10, 0, 0) gets
            // a copy at local (10, 0, 0) under the same parent.
            t.SetParent(src.parent);
            t.localPosition = src.localPosition;
            t.localRotation = src.localRotation;
            t.localScale = src.localScale;
            // The copy's index is the old transforms length: 5 when there were 5 transforms.
            return ui.AddElement(t, SKUIElementType.Transform);
        }

        public static void SetInputEnable(int id, bool isEnable)
        {
            SKUI ui = GetUI(id);
            if (ui != null)
                ui.SetInputEnable(isEnable);
        }

        public static void SetUILayerNameAndOrder(int id, string layerName, int layerOrder)
        {
            SKUI ui = GetUI(id);
            if (ui != null)
                ui.SetLayerNameAndOrder(layerName, layerOrder);
        }

        /// <summary>
        /// Makes the screen's controls interactable or not (they still block touches).
        /// </summary>
        public static void SetUIInputEnable(int id, bool inputEnable)
        {
            SKUI ui = GetUI(id);
            if (ui != null)
                ui.CheckCanvasGroup().interactable = inputEnable;
        }

        /// <summary>
        /// Loads the material from Resources and puts it on every graphic of the screen, a copy
        /// per graphic when individual.
        /// </summary>
        public static void SetReplaceMaterial(int id, string materialPath, bool individual)
        {
            SKUI ui = GetUI(id);
            if (ui == null)
                return;
            // Resources.Load takes a path relative to a Resources folder, without extension.
            Material mat = Resources.Load<Material>(materialPath);
            if (mat == null)
            {
                SKLog.LogError("无法找到材质:" + materialPath);
                return;
            }
            // Inactive children are included. With individual set, each graphic gets its own
            // material instance, so later edits to one do not reach the others, at the cost of one
            // material per graphic.
            foreach (Graphic g in ui.GetComponentsInChildren<Graphic>(true))
                g.material = individual ? GameObject.Instantiate(mat) : mat;
        }

        public static int AddUIElement(int parentId, string path, SKUIElementType type)
        {
            // An unknown screen id gives -1 without a log. Missing paths and components are logged
            // further down.
            SKUI ui = GetUI(parentId);
            if (ui == null)
                return -1;
            return ui.AddUIElement(path, type);
        }

        /// <summary>
        /// Adds the element of kind typeName (an SKUIElementType name) on comp's object.
        /// </summary>
        public static int AddUIElement(int parentId, Component comp, string typeName)
        {
            SKUI ui = GetUI(parentId);
            if (ui == null || comp == null)
                return -1;
            SKUIElementType type;
            if (!ParseType(typeName, out type))
                return -1;
            // Uses comp's own object, not comp itself, so any component on that object can name
            // it.
            return ui.AddElement(comp.transform, type);
        }

        /// <summary>
        /// Adds the element of kind typeName (an SKUIElementType name) found at path under the
        /// transform element cellId.
        /// </summary>
        public static int AddUIElement(int parentId, int cellId, string path, string typeName)
        {
            SKUI ui = GetUI(parentId);
            if (ui == null)
                return -1;
            // cellId indexes the transforms array, and path is then resolved relative to that
            // element.
            Component cell = ui.GetUIElementById(SKUIElementType.Transform, cellId);
            if (cell == null)
            {
                SKLog.LogError(string.Format("无法找到Transform控件uiId:{0}, itemId:{1}", parentId, cellId));
                return -1;
            }
            SKUIElementType type;
            if (!ParseType(typeName, out type))
                return -1;
            return ui.AddElementAt(cell.transform, path, type);
        }

        // An SKUIElementType name; an unknown one is logged.
        static bool ParseType(string typeName, out SKUIElementType type)
        {
            // Enum.TryParse is case-sensitive here and also accepts numeric text. "Image" and "3"
            // both give Image, while "99" succeeds with an undefined value that AddElement matches
            // to no case, so it returns -1.
            if (Enum.TryParse(typeName, out type))
                return true;
            SKLog.LogError("未知控件类型:" + typeName);
            return false;
        }

        /// <summary>
        /// cellId is passed on as the screen id, not as an element index.
        /// </summary>
        public static int AddTransform(int cellId, string path)
        {
            return AddUIElement(cellId, path, SKUIElementType.Transform);
        }

        public static int AddText(int cellId, string path)
        {
            return AddUIElement(cellId, path, SKUIElementType.Label);
        }

        public static int AddButton(int cellId, string path)
        {
            return AddUIElement(cellId, path, SKUIElementType.Button);
        }

        #endregion

        #region instance

        /// <summary>
        /// Added on first use and reused afterwards, so the input settings stay on the screen
        /// object.
        /// </summary>
        CanvasGroup CheckCanvasGroup()
        {
            return (CanvasGroup)SKUnityTools.tryAddComponent(gameObject, typeof(CanvasGroup));
        }

        Canvas CheckCanvas()
        {
            Canvas canvas = (Canvas)SKUnityTools.tryAddComponent(gameObject, typeof(Canvas));
            // overrideSorting makes a nested canvas use its own sortingOrder instead of the parent
            // canvas's. Without it, the orders set here would not apply.
            canvas.overrideSorting = true;
            return canvas;
        }

        /// <summary>
        /// Lets touches reach the screen or not.
        /// </summary>
        public void SetInputEnable(bool isEnable)
        {
            CheckCanvasGroup().blocksRaycasts = isEnable;
        }

        /// <summary>
        /// Sorting order = layerDepth + layerOrder, for the canvas and the particle renderers.
        /// </summary>
        public void SetLayerAndOrder(int layerDepth, int layerOrder)
        {
            // Example: layerDepth 100 and layerOrder 5 give order 105 for the canvas and for every
            // particle renderer.
            int order = layerDepth + layerOrder;
            CheckCanvas().sortingOrder = order;
            SetParticleOrder(order);
        }

        public void SetLayerNameAndOrder(string layerName, int layerOrder)
        {
            Canvas canvas = CheckCanvas();
            canvas.sortingLayerName = layerName;
            // There is no depth term here: layerOrder is used as the order directly. The particle
            // renderers receive only the order, not the layer name.
            canvas.sortingOrder = layerOrder;
            SetParticleOrder(layerOrder);
        }

        void SetParticleOrder(int order)
        {
            // Renderers are not sorted by the Canvas, so the order is copied onto each one.
            for (int i = 0; i < particleRenders.Length; i++)
            {
                if (particleRenders[i] != null)
                    particleRenders[i].sortingOrder = order;
            }
        }

        /// <summary>
        /// Forwards an animation event to the table's OnAnimationEvent(self, animEvent).
        /// </summary>
        public void AnimationEventCallback(AnimationEvent animEvent)
        {
            if (mScriptTable == null)
                return;
            // Looked up on every event, so a handler added to the table later is picked up. When
            // there is no handler, the event is ignored.
            LuaFunction func = mScriptTable.GetLuaFunction("OnAnimationEvent");
            if (func != null)
                SKLua.callMethod(func, mScriptTable, animEvent);
        }

        public Component[] GetUIElementArrayByType(SKUIElementType type)
        {
            // Returns the live field, not a copy. Append replaces the array, so a reference taken
            // before an add does not see the new element. The typed arrays are returned through
            // array covariance, so storing a component of another type into the result throws.
            switch (type)
            {
                case SKUIElementType.Transform: return transforms;
                case SKUIElementType.Label: return labels;
                case SKUIElementType.Button: return buttons;
                case SKUIElementType.Image: return images;
                case SKUIElementType.Texture: return textures;
                case SKUIElementType.Toggle: return toggles;
                case SKUIElementType.Slider: return sliders;
                case SKUIElementType.ScrollView: return scrollViews;
                case SKUIElementType.LoopScrollView: return loopScrollViews;
                case SKUIElementType.InputField: return inputFields;
                case SKUIElementType.ImageSwitcher: return imageSwitchers;
                case SKUIElementType.AnimationText: return animationText;
                case SKUIElementType.HeadBar: return headbars;
                case SKUIElementType.ParticleRender: return particleRenders;
            }
            // A value outside the enum gives null.
            return null;
        }

        public Component GetUIElementById(SKUIElementType type, int id)
        {
            Component[] array = GetUIElementArrayByType(type);
            // headbars may be null. That case and an out-of-range index both give null.
            if (array == null || id < 0 || id >= array.Length)
                return null;
            return array[id];
        }

        /// <summary>
        /// Adds the element of the given kind found at path under the screen (empty: the
        /// screen's root) and returns its index, or -1 (logged) when it is not there.
        /// </summary>
        public int AddUIElement(string path, SKUIElementType type)
        {
            return AddElementAt(transform, path, type);
        }

        int AddElementAt(Transform parent, string path, SKUIElementType type)
        {
            // Transform.Find takes a slash-separated relative path such as "Panel/Ok" and also
            // finds inactive children. A null or empty path selects parent itself.
            Transform t = string.IsNullOrEmpty(path) ? parent : parent.Find(path);
            if (t == null)
            {
                SKLog.LogError(string.Format("无法找到控件路径uiId:{0}, path:{1}", mId, path));
                return -1;
            }
            return AddElement(t, type);
        }

        int AddElement(Transform t, SKUIElementType type)
        {
            GameObject go = t.gameObject;
            int index = -1;
            switch (type)
            {
                // A plain Transform that is not a RectTransform, on an object without one, yields
                // null, so nothing is added.
                case SKUIElementType.Transform: index = Append(ref transforms, t as RectTransform ?? go.GetComponent<RectTransform>()); break;
                // Components are looked up on the object itself, not on its children.
                case SKUIElementType.Label: index = Append(ref labels, go.GetComponent<Text>()); break;
                case SKUIElementType.Button: index = Append(ref buttons, go.GetComponent<Button>()); break;
                case SKUIElementType.Image: index = Append(ref images, go.GetComponent<Image>()); break;
                case SKUIElementType.Texture: index = Append(ref textures, go.GetComponent<RawImage>()); break;
                case SKUIElementType.Toggle: index = Append(ref toggles, go.GetComponent<Toggle>()); break;
                case SKUIElementType.Slider: index = Append(ref sliders, go.GetComponent<Slider>()); break;
                case SKUIElementType.ScrollView: index = Append(ref scrollViews, go.GetComponent<ScrollRect>()); break;
                case SKUIElementType.LoopScrollView: index = Append(ref loopScrollViews, go.GetComponent<LoopScrollRect>()); break;
                case SKUIElementType.InputField: index = Append(ref inputFields, go.GetComponent<InputField>()); break;
                case SKUIElementType.ImageSwitcher: index = Append(ref imageSwitchers, go.GetComponent<ImageSwitcher>()); break;
                case SKUIElementType.AnimationText: index = Append(ref animationText, go.GetComponent<AnimationText>()); break;
                case SKUIElementType.HeadBar: index = Append(ref headbars, go.GetComponent<HeadBar>()); break;
                case SKUIElementType.ParticleRender: index = Append(ref particleRenders, go.GetComponent<Renderer>()); break;
            }
            // -1 here means the object lacks the component, or type matched none of the cases.
            if (index < 0)
                SKLog.LogError(string.Format("控件{0}上没有{1}组件uiId:{2}", go.name, type, mId));
            return index;
        }

        static int Append<T>(ref T[] array, T item) where T : Component
        {
            // A missing component adds nothing and gives -1.
            if (item == null)
                return -1;
            // A null array, such as headbars before the first bar, counts as empty: the first
            // HeadBar creates a one-element array and gets index 0.
            int n = array == null ? 0 : array.Length;
            // Each add allocates a new array: labels of length 3 become length 4, and the new
            // label's index is 3.
            Array.Resize(ref array, n + 1);
            array[n] = item;
            return n;
        }

        public void SetCallNameForCell(int cellId, SKUIElementType type, string callName)
        {
            // Any missing element is logged by CheckCell, and then nothing is changed.
            EventTriggerCell cell = CheckCell(cellId, type);
            if (cell != null)
                cell.callName = callName;
        }

        public void SetSoundIdForCell(int cellId, SKUIElementType type, int soundId)
        {
            EventTriggerCell cell = CheckCell(cellId, type);
            if (cell != null)
                cell.soundId = soundId;
        }

        /// <summary>
        /// type picks the array and cellId the index within it. An EventTriggerCell is added to the
        /// element's object when it has none.
        /// </summary>
        EventTriggerCell CheckCell(int cellId, SKUIElementType type)
        {
            Component comp = GetUIElementById(type, cellId);
            if (comp == null)
            {
                SKLog.LogError(string.Format("无法找到{0}控件uiId:{1}, itemId:{2}", type, mId, cellId));
                return null;
            }
            return SKUITools.CheckCell(comp.gameObject);
        }

        #endregion
    }
}
