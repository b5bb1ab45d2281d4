// Stand-in for UnityEngine (engine): plain types named by the code — ScriptableObject, Font, RectOffset.
namespace UnityEngine
{
    public partial class ScriptableObject : Object { }

    public partial class Font : Object { }

    public partial class RectOffset
    {
        public int left, right, top, bottom;
        public RectOffset() { }
        public RectOffset(int left, int right, int top, int bottom) { this.left = left; this.right = right; this.top = top; this.bottom = bottom; }
    }
}
