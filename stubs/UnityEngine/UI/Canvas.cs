// Stand-in for UnityEngine.Canvas, CanvasGroup, ICanvasRaycastFilter and UnityEngine.UI.CanvasScaler (engine UI):
// plain state; ForceUpdateCanvases rebuilds the meshes of dirty graphics.
using UnityEngine.EventSystems;

namespace UnityEngine
{
    public sealed partial class Canvas : Behaviour
    {
        public delegate void WillRenderCanvases();

        public bool overrideSorting;
        public int sortingOrder;
        public string sortingLayerName = "Default";

        public static void ForceUpdateCanvases()
        {
            UnityEngine.UI.Graphic.RebuildDirty();
        }
    }

    public sealed partial class CanvasGroup : Behaviour
    {
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }

    public partial interface ICanvasRaycastFilter
    {
        bool IsRaycastLocationValid(Vector2 sp, Camera eventCamera);
    }
}

namespace UnityEngine.UI
{
    public partial class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution = new Vector2(800, 600);
        public float matchWidthOrHeight;
    }

    public partial class ScrollRect : UIBehaviour
    {
        public RectTransform content;
        public bool horizontal = true;
        public bool vertical = true;
        // 0 = left/bottom, 1 = right/top.
        public float horizontalNormalizedPosition;
        /// <summary>
        /// Both normalized positions are plain fields here, so setting one does not move content;
        /// Unity's properties of these names reposition the content rect.
        /// </summary>
        public float verticalNormalizedPosition = 1f;
    }

    public partial class GridLayoutGroup : UIBehaviour
    {
        public Vector2 cellSize = new Vector2(100, 100);
    }

    public static partial class LayoutUtility
    {
        // No layout elements: the preferred height is the rect's height.
        public static float GetPreferredHeight(RectTransform rect)
        {
            return rect.rect.height;
        }
    }
}
