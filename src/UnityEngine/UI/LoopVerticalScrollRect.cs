/*
 * Vertical form of LoopScrollRect: it maps the generic scroll axis to y and measures an item by
 * grid cell height or preferred height, plus spacing. Each UpdateItems call adds or removes at
 * most one item at the bottom and at most one at the top, so the content stays just around the
 * viewport.
 */
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine.UI
{
    //vertical Loop list extended ScrollRect.
    [AddComponentMenu("UI/Loop Vertical Scroll Rect", 51)]
    [DisallowMultipleComponent]
    public class LoopVerticalScrollRect : LoopScrollRect
    {
        protected override float GetSize(RectTransform item)
        {
            // Spacing is counted once per item, so sizes of consecutive items sum to the distance
            // they take up.
            float size = contentSpacing;
            if (m_GridLayout != null)
            {
                size += m_GridLayout.cellSize.y;
            }
            else
            {
                // Inactive items fall back to their rect's sizeDelta height.
                if (item.gameObject.activeSelf == true)
                    size += LayoutUtility.GetPreferredHeight(item);
                else
                    size += item.sizeDelta.y;
            }
            return size;
        }


        protected override float GetDimension(Vector2 vector)
        {
            return vector.y;
        }

        protected override Vector2 GetVector(float value)
        {
            return new Vector2(0, value);
        }

        protected override void Awake()
        {
            base.Awake();
            // Set after base.Awake, so this value replaces anything the base assigns there.
            directionSign = -1;
        }

        protected override bool UpdateItems(Bounds viewBounds, Bounds contentBounds)
        {
            bool changed = false;
            // The bottom adds an item when content ends less than one unit below the view, and
            // removes one only after content overhangs the view by more than threshold, so the two
            // branches do not flip back and forth.
            if (viewBounds.min.y < contentBounds.min.y + 1)
            {
                // add one item at end
                float size = NewItemAtEnd();
                // Threshold rises to 110% of any larger item, e.g. threshold 100 and a 120-high
                // item give 132, so removal needs more than that item's height of overhang.
                if (size > 0)
                {
                    // adjust threshold
                    if (threshold < size)
                        threshold = size * 1.1f;
                    changed = true;
                }
            }
            else if (viewBounds.min.y > contentBounds.min.y + threshold)
            {
                // remove one item at end
                float size = DeleteItemAtEnd();
                if (size > 0)
                    changed = true;
            }

            // The top edge mirrors the bottom, with the same one-unit add margin and threshold for
            // removal.
            if (viewBounds.max.y > contentBounds.max.y - 1)
            {
                // add one item before
                float size = NewItemAtStart();
                if (size > 0)
                {
                    // adjust threshold
                    if (threshold < size)
                        threshold = size * 1.1f;
                    changed = true;
                }
            }
            else if (viewBounds.max.y < contentBounds.max.y - threshold)
            {
                // remove one item at beginning
                float size = DeleteItemAtStart();
                if (size > 0)
                    changed = true;
            }

            return changed;
        }
    }
}
