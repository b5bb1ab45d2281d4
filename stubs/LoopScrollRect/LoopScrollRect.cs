// Stand-in for LoopScrollRect (UnityEngine.UI, third-party looping scroll list, with this project's additions):
// real window bookkeeping, no rendering. The list shows cells for the data indices itemTypeStart..itemTypeEnd-1
// (0-based) out of totalCount; each cell is a clone of cellPrefab under content, in data order (so the transform
// index of a cell is its sibling index). The subclass measures cells (GetSize) and decides, from the view and
// content bounds, which end grows or shrinks (UpdateItems); LateUpdate runs it until nothing changes. Every
// cell that gets a data index is reported through onScrollCellIndexChange(list, cell, index) (0-based index;
// cell = its LoopScrollCell component, or null).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public partial class LoopScrollCell : MonoBehaviour { }

    public abstract partial class LoopScrollRect : UIBehaviour
    {
        public delegate void OnScrollCellIndexChange(LoopScrollRect rect, LoopScrollCell cell, int index);

        public OnScrollCellIndexChange onScrollCellIndexChange;
        // Template of one cell (kept outside content); cloned for each shown item, clones are pooled.
        public GameObject cellPrefab;
        public RectTransform content;
        public int totalCount;

        protected float contentSpacing = 0;
        protected GridLayoutGroup m_GridLayout = null;
        protected int directionSign = 0;
        protected float threshold = 0;
        protected int itemTypeStart = 0;
        protected int itemTypeEnd = 0;

        List<RectTransform> m_Cells = new List<RectTransform>();
        List<float> m_Sizes = new List<float>();
        List<GameObject> m_Pool = new List<GameObject>();
        // Leading edge of the content, measured from the leading edge of the view along the scroll direction.
        float m_ContentOffset;

        public int selectIndex { get; private set; } = -1;

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        // The visible area is this object's own rect.
        float ViewSize
        {
            get
            {
                var rt = transform as RectTransform;
                return rt == null ? 0 : Mathf.Abs(GetDimension(rt.rect.size));
            }
        }

        float ContentSize
        {
            get
            {
                float s = 0;
                foreach (var x in m_Sizes) s += x;
                return s;
            }
        }

        // Shows the window starting at data index offset (clamped); when the end is reached before the view is
        // full, earlier items fill the rest.
        public void RefillCells(int offset = 0)
        {
            while (m_Cells.Count > 0)
                RemoveCell(m_Cells.Count - 1);
            offset = Mathf.Max(0, Mathf.Min(offset, totalCount - 1));
            itemTypeStart = itemTypeEnd = offset;
            m_ContentOffset = 0;
            if (cellPrefab == null || totalCount <= 0)
                return;
            float view = ViewSize, filled = 0, size;
            while (filled < view && (size = NewItemAtEnd()) > 0)
                filled += size;
            while (filled < view && (size = NewItemAtStart()) > 0)
                filled += size;
            m_ContentOffset = 0;
            // A fresh window may overhang the view by up to one cell without being trimmed.
            foreach (var s in m_Sizes)
                threshold = Mathf.Max(threshold, s * 1.1f);
        }

        // Reports every shown cell again (the data behind them changed).
        public void RefreshCells()
        {
            for (int i = 0; i < m_Cells.Count; i++)
                Notify(m_Cells[i], itemTypeStart + i);
        }

        public void SetSelectIndex(int index)
        {
            selectIndex = index;
            RefreshCells();
        }

        public void InitSelectIndex(int index)
        {
            selectIndex = index;
        }

        // Transform index of the cell that shows dataIndex, -1 when it is not shown.
        public int GetTransIndex(int dataIndex)
        {
            if (dataIndex < itemTypeStart || dataIndex >= itemTypeEnd)
                return -1;
            return dataIndex - itemTypeStart;
        }

        // Data index shown by the cell at transIndex, -1 when there is no such cell.
        public int GetDataIndex(int transIndex)
        {
            if (transIndex < 0 || transIndex >= itemTypeEnd - itemTypeStart)
                return -1;
            return itemTypeStart + transIndex;
        }

        public int LastStart() { return itemTypeStart; }
        public int LastEnd() { return itemTypeEnd; }
        public int GetCount() { return itemTypeEnd - itemTypeStart; }

        // 1 = first item at the top, 0 = last window; setting it refills at the matching start.
        public float verticalNormalizedPosition
        {
            set
            {
                int range = Mathf.Max(0, totalCount - Mathf.Max(1, GetCount()));
                RefillCells(Mathf.RoundToInt((1f - Mathf.Clamp01(value)) * range));
            }
        }

        protected float NewItemAtStart()
        {
            if (itemTypeStart <= 0 || itemTypeStart > totalCount || cellPrefab == null)
                return 0;
            itemTypeStart--;
            float size = AddCell(0, itemTypeStart);
            m_ContentOffset += size;
            return size;
        }

        protected float DeleteItemAtStart()
        {
            if (m_Cells.Count == 0)
                return 0;
            float size = RemoveCell(0);
            itemTypeStart++;
            m_ContentOffset -= size;
            return size;
        }

        protected float NewItemAtEnd()
        {
            if (itemTypeEnd >= totalCount || cellPrefab == null)
                return 0;
            float size = AddCell(m_Cells.Count, itemTypeEnd);
            itemTypeEnd++;
            return size;
        }

        protected float DeleteItemAtEnd()
        {
            if (m_Cells.Count == 0)
                return 0;
            float size = RemoveCell(m_Cells.Count - 1);
            itemTypeEnd--;
            return size;
        }

        float AddCell(int at, int dataIndex)
        {
            GameObject go;
            if (m_Pool.Count > 0)
            {
                go = m_Pool[m_Pool.Count - 1];
                m_Pool.RemoveAt(m_Pool.Count - 1);
            }
            else
            {
                go = Object.Instantiate(cellPrefab);
            }
            var rt = go.transform as RectTransform;
            go.transform.SetParent(content != null ? content : transform);
            go.SetActive(true);
            go.transform.SetSiblingIndex(at);
            m_Cells.Insert(at, rt);
            Notify(rt, dataIndex);
            float size = GetSize(rt);
            m_Sizes.Insert(at, size);
            return size;
        }

        float RemoveCell(int at)
        {
            var rt = m_Cells[at];
            float size = m_Sizes[at];
            m_Cells.RemoveAt(at);
            m_Sizes.RemoveAt(at);
            if (rt != null)
            {
                rt.gameObject.SetActive(false);
                rt.SetParent(transform);
                m_Pool.Add(rt.gameObject);
            }
            return size;
        }

        void Notify(RectTransform cell, int dataIndex)
        {
            if (onScrollCellIndexChange != null && cell != null)
                onScrollCellIndexChange(this, cell.GetComponent<LoopScrollCell>(), dataIndex);
        }

        Bounds Span(float a, float b)
        {
            Vector2 lo = GetVector(Mathf.Min(a, b)), hi = GetVector(Mathf.Max(a, b));
            var min = new Vector3(lo.x, lo.y, 0);
            var max = new Vector3(hi.x, hi.y, 0);
            var bounds = new Bounds();
            bounds.SetMinMax(min, max);
            return bounds;
        }

        // The view runs from 0 to directionSign*viewSize; the content from its offset the same way.
        protected virtual void LateUpdate()
        {
            if (cellPrefab == null || totalCount <= 0 || m_Cells.Count == 0)
                return;
            float sign = directionSign == 0 ? 1 : directionSign;
            for (int i = 0; i < 100; i++)
            {
                float lead = -sign * m_ContentOffset;
                Bounds view = Span(0, sign * ViewSize);
                Bounds cont = Span(lead, lead + sign * ContentSize);
                if (!UpdateItems(view, cont))
                    break;
            }
        }
    }
}
