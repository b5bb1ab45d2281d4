using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Rich text with links (&lt;a href=ID&gt;label&lt;/a&gt;) and inline image tags
/// (&lt;quad .../&gt;, one character wide here; no image is drawn). A pointer click on a link's
/// label invokes onHrefClick with its ID. Characters are placed with the fixed-width text model:
/// each is fontSize/2 wide, each line fontSize high, from the top-left of the rect, wrapping at
/// its width when it wraps.
/// </summary>
public class LinkImageText : Text, IPointerClickHandler
{
    [System.Serializable]
    public class HrefClickEvent : UnityEvent<string> { }

    static readonly Regex s_TagRegex = new Regex(@"<(/?)(\w+)[^<>]*>", RegexOptions.Singleline);
    static readonly Regex s_HrefRegex = new Regex(@"^<a\s+href\s*=\s*[""']?([^""'>\s]+)[""']?\s*>$", RegexOptions.Singleline);

    HrefClickEvent m_OnHrefClick = new HrefClickEvent();

    public HrefClickEvent onHrefClick
    {
        get { return m_OnHrefClick; }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        string href = GetHrefAt(eventData.position);
        if (href != null)
            m_OnHrefClick.Invoke(href);
    }

    /// <summary>
    /// The href of the link whose label lies under the screen point, or null.
    /// </summary>
    string GetHrefAt(Vector2 screenPoint)
    {
        string str = text;
        if (string.IsNullOrEmpty(str))
            return null;
        float charWidth = fontSize / 2f;
        float lineHeight = fontSize;
        if (charWidth <= 0)
            return null;

        Vector2 local = screenPoint - (Vector2)transform.position;
        float left = 0, top = 0, width = 0;
        RectTransform rt = transform as RectTransform;
        if (rt != null)
        {
            Rect r = rt.rect;
            left = r.xMin;
            top = r.yMax;
            width = r.width;
        }
        int hitCol = Mathf.FloorToInt((local.x - left) / charWidth);
        int hitLine = Mathf.FloorToInt((top - local.y) / lineHeight);
        if (hitCol < 0 || hitLine < 0)
            return null;
        int perLine = horizontalOverflow == HorizontalWrapMode.Wrap && width > 0 ? Mathf.Max(1, Mathf.FloorToInt(width / charWidth)) : int.MaxValue;

        int line = 0, col = 0;
        string href = null;
        int i = 0;
        while (i < str.Length)
        {
            char c = str[i];
            if (c == '<')
            {
                Match tag = s_TagRegex.Match(str, i);
                if (tag.Success && tag.Index == i)
                {
                    i += tag.Length;
                    Match link = s_HrefRegex.Match(tag.Value);
                    if (link.Success)
                        href = link.Groups[1].Value;
                    else if (tag.Groups[1].Value == "/" && tag.Groups[2].Value == "a")
                        href = null;
                    else if (tag.Groups[2].Value == "quad" && Place(ref line, ref col, perLine, hitLine, hitCol))
                        return href;
                    continue;
                }
            }
            i++;
            if (c == '\n')
            {
                line++;
                col = 0;
                continue;
            }
            if (Place(ref line, ref col, perLine, hitLine, hitCol))
                return href;
        }
        return null;
    }

    // Puts one character at the next place; true when that place is the one hit.
    static bool Place(ref int line, ref int col, int perLine, int hitLine, int hitCol)
    {
        if (col >= perLine)
        {
            line++;
            col = 0;
        }
        bool hit = line == hitLine && col == hitCol;
        col++;
        return hit;
    }
}
