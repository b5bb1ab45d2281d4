// Stand-in for UnityEngine.UI.Image and RawImage (engine UI): sprite/texture, type and fill settings as plain state.
namespace UnityEngine.UI
{
    public partial class Image : MaskableGraphic
    {
        public enum Type { Simple = 0, Sliced = 1, Tiled = 2, Filled = 3 }
        public enum FillMethod { Horizontal = 0, Vertical = 1, Radial90 = 2, Radial180 = 3, Radial360 = 4 }

        [SerializeField] Sprite mSprite;
        [SerializeField] float mFillAmount = 1f;

        public Sprite sprite { get { return mSprite; } set { mSprite = value; SetVerticesDirty(); } }

        // Nothing overrides the sprite here.
        public Sprite overrideSprite { get { return mSprite; } }

        public Type type = Type.Simple;
        public FillMethod fillMethod = FillMethod.Radial360;

        public float fillAmount
        {
            get { return mFillAmount; }
            set { mFillAmount = Mathf.Clamp01(value); SetVerticesDirty(); }
        }

        // The rect takes the sprite's pixel size.
        public void SetNativeSize()
        {
            var s = overrideSprite;
            if (s == null || rectTransform == null)
                return;
            // Unity divides the sprite size by the image's pixelsPerUnit, which is the sprite's
            // value over the canvas reference, so the two agree only when that ratio is 1.
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, s.rect.width);
            rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, s.rect.height);
            SetVerticesDirty();
        }
    }

    public partial class RawImage : MaskableGraphic
    {
        [SerializeField] Texture mTexture;

        public Texture texture { get { return mTexture; } set { mTexture = value; SetVerticesDirty(); } }
    }
}
