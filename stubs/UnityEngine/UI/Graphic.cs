// Stand-in for UnityEngine.UI.Graphic/MaskableGraphic (engine UI): colour, material, raycast flag; the mesh is
// built into a VertexHelper (OnPopulateMesh, then the object's IMeshModifier components) when the canvases update.
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract partial class Graphic : UIBehaviour
    {
        static Material sDefaultUI;
        static readonly List<Graphic> sDirty = new List<Graphic>();

        [SerializeField] protected Material mMaterial;
        [SerializeField] Color mColor = new Color(1, 1, 1, 1);
        CanvasRenderer mCanvasRenderer;

        protected Graphic() { }

        public bool raycastTarget = true;

        public virtual Color color { get { return mColor; } set { mColor = value; SetVerticesDirty(); } }

        public static Material defaultGraphicMaterial
        {
            get
            {
                if (sDefaultUI == null)
                    sDefaultUI = new Material(Shader.Find("UI/Default"));
                return sDefaultUI;
            }
        }

        public virtual Material defaultMaterial { get { return defaultGraphicMaterial; } }

        // Unset, the material is the default one, so it is never null.
        public virtual Material material
        {
            get { return mMaterial != null ? mMaterial : defaultMaterial; }
            set { mMaterial = value; SetMaterialDirty(); }
        }

        public RectTransform rectTransform { get { return GetComponent<RectTransform>(); } }

        public CanvasRenderer canvasRenderer
        {
            get
            {
                if (mCanvasRenderer == null)
                    mCanvasRenderer = new CanvasRenderer();
                return mCanvasRenderer;
            }
        }

        // The mesh from the last canvas update (for tests and the raycast filters).
        public VertexHelper lastMesh { get; private set; }

        public virtual void SetMaterialDirty() { }

        public virtual void SetVerticesDirty()
        {
            if (!sDirty.Contains(this))
                sDirty.Add(this);
        }

        // No animation: the renderer's alpha takes the target value at once.
        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            canvasRenderer.SetAlpha(alpha);
        }

        public Vector2 PixelAdjustPoint(Vector2 point) { return point; }

        protected virtual void OnFillVBO(List<UIVertex> vbo) { }

        // Default mesh: one quad over the rect, in the graphic's colour.
        protected virtual void OnPopulateMesh(VertexHelper vh)
        {
            Rect r = rectTransform != null ? rectTransform.rect : new Rect(0, 0, 0, 0);
            vh.Clear();
            var v = UIVertex.simpleVert;
            v.color = color;
            var quad = new UIVertex[4];
            v.position = new Vector3(r.xMin, r.yMin); v.uv0 = new Vector2(0, 0); quad[0] = v;
            v.position = new Vector3(r.xMin, r.yMax); v.uv0 = new Vector2(0, 1); quad[1] = v;
            v.position = new Vector3(r.xMax, r.yMax); v.uv0 = new Vector2(1, 1); quad[2] = v;
            v.position = new Vector3(r.xMax, r.yMin); v.uv0 = new Vector2(1, 0); quad[3] = v;
            vh.AddUIVertexQuad(quad);
        }

        // What the canvas does for a dirty graphic: populate, then let the mesh modifiers change it.
        public virtual void Rebuild()
        {
            var vh = new VertexHelper();
            OnPopulateMesh(vh);
            foreach (var c in GetComponents<Component>())
            {
                if (c is IMeshModifier m && (!(c is Behaviour b) || b.enabled))
                    m.ModifyMesh(vh);
            }
            lastMesh = vh;
        }

        internal static void RebuildDirty()
        {
            var dirty = sDirty.ToArray();
            sDirty.Clear();
            foreach (var g in dirty)
            {
                if (g != null && g.IsActive())
                    g.Rebuild();
            }
        }
    }

    public abstract partial class MaskableGraphic : Graphic { }
}

namespace UnityEngine
{
    public partial class CanvasRenderer
    {
        float mAlpha = 1f;

        public float GetAlpha() { return mAlpha; }
        public void SetAlpha(float alpha) { mAlpha = alpha; }
    }
}
