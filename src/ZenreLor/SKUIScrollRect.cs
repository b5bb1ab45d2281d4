/*
 * Moves the content of a ScrollRect in a UI found by id, either to a normalized scroll position or
 * so that a chosen element lines up in view. Both paths force a canvas update first, so layout
 * sizes and positions are current before they are read or set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace ZenreLor {
    public static class SKUIScrollRect {
        public static ScrollRect Get(int uiId, int itemId)
        {
            var ui = SKUI.GetUI(uiId);
            if (ui == null) return null;
            if (itemId < 0 || itemId >= ui.scrollViews.Length) {
                SKLog.LogError(string.Format("无法找到ScrollRect控件uiId:{0}, itemId:{1}", uiId, itemId));
                return null;
            }
            return ui.scrollViews[itemId];
        }
        // 设置滚动位置 范围0-1
        public static void SetScrollPosRate(int uiId, int scrollId, float posRate)
        {
            var scroll = Get(uiId, scrollId);
            if (scroll == null) return;
            Canvas.ForceUpdateCanvases();
            if (scroll.horizontal) {
                scroll.horizontalNormalizedPosition = posRate;
            }
            if (scroll.vertical) {
                // Unity's vertical position is 1 at the top, so it is inverted to make 0 the start
                // on both axes; e.g. posRate 0.25 gives 0.75.
                scroll.verticalNormalizedPosition = 1-posRate;
            }
        }
        //指定元素居中显示
        public static void SnapToElement(int uiId, int scrollId, int elementId)
        {
            var scroll = Get(uiId, scrollId);
            if (scroll == null) return;
            var element = SKUITransform.CheckTransform(uiId, elementId);
            if (element == null) return;
            Canvas.ForceUpdateCanvases();
            // The view's own size bounds the scroll below, and both points are compared in its
            // local space so that parent scaling cancels out.
            RectTransform scrollRectTransform = scroll.GetComponent<RectTransform>();
            //-目标位置= 内容相对节点-节点相对于根节点
            Vector2 positionInScroll = scroll.transform.InverseTransformPoint(scroll.content.position) - scroll.transform.InverseTransformPoint(element.position);
            //目标位置 -宽高的一半
            positionInScroll = new Vector2(positionInScroll.x-(element.rect.width / 2),positionInScroll.y-(element.rect.height / 2));
            if (scroll.horizontal) {
                // Content scrolls left with a negative x, so it is clamped from below to the
                // scrollable extent; e.g. content 1000 wide in a 400 wide view stops at -600.
                float maxPos = scroll.content.rect.width - scrollRectTransform.rect.width;
                positionInScroll.x = Mathf.Max(positionInScroll.x, -maxPos);
                scroll.content.anchoredPosition = new Vector2(positionInScroll.x, scroll.content.anchoredPosition.y);
            }
            if(scroll.vertical){
                // Vertical content scrolls up with a positive y, so y is capped at the scrollable
                // extent; e.g. content 800 tall in a 300 tall view stops at 500.
                float maxPos = scroll.content.rect.height - scrollRectTransform.rect.height;
                positionInScroll.y = Mathf.Min(positionInScroll.y, maxPos);
                // Only the scrolled axis of anchoredPosition changes; the other axis keeps its
                // current value.
                scroll.content.anchoredPosition = new Vector2(scroll.content.anchoredPosition.x, positionInScroll.y);
            }
        }
    }
}
