// Stand-in for UnityEngine.UI.Image and RawImage (engine UI): sprite/texture, type and fill settings as plain state.
namespace UnityEngine.UI
{
    public partial class Image : MaskableGraphic
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

        Sprite m_Sprite;
        Sprite m_OverrideSprite;
        float m_FillAmount = 1f;

        public Sprite sprite { get { return m_Sprite; } set { m_Sprite = value; SetVerticesDirty(); } }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; }
            set { m_OverrideSprite = value; SetVerticesDirty(); }
        }

        public Type type = Type.Simple;
        public FillMethod fillMethod = FillMethod.Radial360;
        public bool preserveAspect;

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); SetVerticesDirty(); }
        }

        // The rect takes the sprite's pixel size.
        public override void SetNativeSize()
        {
            var s = overrideSprite;
            if (s == null || rectTransform == null)
                return;
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, s.rect.width);
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, s.rect.height);
            SetVerticesDirty();
        }
    }

    public partial class RawImage : MaskableGraphic
    {
        Texture m_Texture;

        public Texture texture { get { return m_Texture; } set { m_Texture = value; SetVerticesDirty(); } }
        public Rect uvRect = new Rect(0, 0, 1, 1);
    }
}
