using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Text supporting VisibleLines for calculating whether the whole line in Rect
/// </summary>
public class ShrinkText : Text
{
    public int VisibleLines
    {
        get;
        private set;
    }

    private readonly UIVertex[] _tmpVerts = new UIVertex[4];

    /// <summary>
    /// Best fit done by hand. Sizes step down one at a time from max to min, stopping at the first
    /// one where every character is visible; if none fits, the min-size result stays populated.
    /// With max 40 and min 20 that is at most 21 populate calls.
    /// </summary>
    void _UseFitSettings()
    {
        // quick reference of the TextGenerationSettings
        TextGenerationSettings settings = GetGenerationSettings(rectTransform.rect.size);
        // set Don't do horizontal/vertical best fit calculation
        settings.resizeTextForBestFit = false;

        // if font size is not (Best Fit), just populate & bail out
        if (!resizeTextForBestFit)
        {
            cachedTextGenerator.Populate(text, settings);
            return;
        }

        int min = resizeTextMinSize;
        int max = resizeTextMaxSize;

        int maxChars = text.Length;
        for (int i = max; i >= min; --i)
        {
            settings.fontSize = i;
            cachedTextGenerator.Populate(text, settings);

            // eureka! it fits
            if (cachedTextGenerator.characterCountVisible == maxChars)
                break;
        }
    }

    protected override void OnPopulateMesh(VertexHelper toFill)
    {
        // Early out if no font is set
        if (null == font)
            return;

        m_DisableFontTextureRebuiltCallback = true;
        // populate & refit settings if needed
        _UseFitSettings();

        // calculate offset for pivot
        Rect r = rectTransform.rect;

        // record pivot offset to the lower left corner
        Vector2 pivot = GetTextAnchorPivot(alignment);
        Vector2 bl = Vector2.zero;
        bl.x = Mathf.Lerp(r.xMin, r.xMax, pivot.x);
        bl.y = Mathf.Lerp(r.yMin, r.yMax, pivot.y);

        // bl now holds only the sub-pixel offset that snaps the alignment pivot. Zero means no
        // shift is needed, so the cheaper loop below is used.
        bl = PixelAdjustPoint(bl) - bl;

        // help fill the verts with the text, yay
        IList<UIVertex> verts = cachedTextGenerator.verts;

        // pixels per unit is the pixel dimensions of the Unity unit
        float unitsPerPixel = 1 / pixelsPerUnit;

        // number of vertice to compose a string is the number of characters X 4
        int nCount = verts.Count - 4;

        toFill.Clear();     // It should after "cachedTextGenerator.Populate" in "_UseFitSettings" because it will crash if Populate after UIVertex.quad related functions.

        if (bl != Vector2.zero)
        {
            for (int i = 0; i < nCount; ++i)
            {
                // i & 3 is the slot within the current quad; the quad is pushed once its fourth
                // vertex is filled.
                int tempVertsIndex = i & 3;
                _tmpVerts[tempVertsIndex] = verts[i];
                _tmpVerts[tempVertsIndex].position *= unitsPerPixel;

                _tmpVerts[tempVertsIndex].position.x += bl.x;
                _tmpVerts[tempVertsIndex].position.y += bl.y;

                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(_tmpVerts);
            }
        }
        else
        {
            for (int i = 0; i < nCount; ++i)
            {
                int tempVertsIndex = i & 3;
                _tmpVerts[tempVertsIndex] = verts[i];
                _tmpVerts[tempVertsIndex].position *= unitsPerPixel;
                if (tempVertsIndex == 3)
                    toFill.AddUIVertexQuad(_tmpVerts);
            }
        }

        m_DisableFontTextureRebuiltCallback = false;

        // set the visible line count
        VisibleLines = cachedTextGenerator.lineCount;
    }
}
