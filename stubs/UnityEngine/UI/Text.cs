// Stand-in for UnityEngine.UI.Text, TextGenerator and TextGenerationSettings (engine UI): a fixed-width layout
// model (each character fontSize/2 wide, each line fontSize high), enough for best fit and preferred width.
using System.Collections.Generic;

namespace UnityEngine
{
    public enum TextAnchor
    {
        UpperLeft = 0, UpperCenter = 1, UpperRight = 2,
        MiddleLeft = 3, MiddleCenter = 4, MiddleRight = 5,
        LowerLeft = 6, LowerCenter = 7, LowerRight = 8
    }

    public enum HorizontalWrapMode { Wrap = 0, Overflow = 1 }

    public partial struct TextGenerationSettings
    {
        public Color color;
        public int fontSize;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize;
        public int resizeTextMaxSize;
        public HorizontalWrapMode horizontalOverflow;
        public Vector2 generationExtents;
        public Vector2 pivot;
    }

    // Lays text out in generationExtents: lines break at '\n' and wrap at the width (unless horizontal
    // overflow), lines below the height are cut. Newlines count as characters. verts holds a quad per shown
    // character, then one empty end-of-text quad.
    public partial class TextGenerator
    {
        readonly List<UIVertex> mVerts = new List<UIVertex>();

        public TextGenerator() { }

        public IList<UIVertex> verts { get { return mVerts; } }
        public int characterCountVisible { get; private set; }
        public int lineCount { get; private set; }

        // Lines of the fixed-width model: each entry is the text of one line (without its break).
        internal static List<string> LayoutLines(string text, int fontSize, float width, bool wrap)
        {
            var lines = new List<string>();
            float charWidth = fontSize / 2f;
            int perLine = (wrap && charWidth > 0) ? Mathf.Max(1, (int)(width / charWidth + 0.0001f)) : int.MaxValue;
            foreach (var raw in (text ?? string.Empty).Split('\n'))
            {
                string rest = raw;
                while (rest.Length > perLine)
                {
                    lines.Add(rest.Substring(0, perLine));
                    rest = rest.Substring(perLine);
                }
                lines.Add(rest);
            }
            return lines;
        }

        public bool Populate(string str, TextGenerationSettings settings)
        {
            str = str ?? string.Empty;
            bool wrap = settings.horizontalOverflow == HorizontalWrapMode.Wrap;
            int size = settings.fontSize;
            if (settings.resizeTextForBestFit)
            {
                // Largest size in min..max where everything fits.
                size = settings.resizeTextMinSize;
                for (int s = settings.resizeTextMaxSize; s >= settings.resizeTextMinSize; s--)
                {
                    var fit = LayoutLines(str, s, settings.generationExtents.x, wrap);
                    if (CountVisible(str, fit, MaxLines(s, settings, fit.Count)) == str.Length) { size = s; break; }
                }
            }

            var lines = LayoutLines(str, size, settings.generationExtents.x, wrap);
            int maxLines = MaxLines(size, settings, lines.Count);
            mVerts.Clear();
            float w = settings.generationExtents.x, h = settings.generationExtents.y;
            float left = -settings.pivot.x * w, top = (1 - settings.pivot.y) * h;
            float cw = size / 2f;
            for (int l = 0; l < maxLines; l++)
            {
                string line = lines[l];
                for (int c = 0; c < line.Length; c++)
                {
                    float x0 = left + c * cw, y1 = top - l * size, y0 = y1 - size;
                    var v = UIVertex.simpleVert;
                    v.color = settings.color;
                    v.position = new Vector3(x0, y1); mVerts.Add(v);
                    v.position = new Vector3(x0 + cw, y1); mVerts.Add(v);
                    v.position = new Vector3(x0 + cw, y0); mVerts.Add(v);
                    v.position = new Vector3(x0, y0); mVerts.Add(v);
                }
            }
            // As Unity's generator does, the vertices end with an empty quad where the text ends.
            int last = Mathf.Max(maxLines - 1, 0);
            var end = UIVertex.simpleVert;
            end.color = settings.color;
            end.position = new Vector3(left + (maxLines > 0 ? lines[last].Length : 0) * cw, top - last * size);
            for (int k = 0; k < 4; k++)
                mVerts.Add(end);
            // Line breaks between visible lines count as visible characters.
            characterCountVisible = CountVisible(str, lines, maxLines);
            lineCount = maxLines;
            return true;
        }

        static int MaxLines(int size, TextGenerationSettings settings, int count)
        {
            if (size <= 0)
                return count;
            return Mathf.Min(count, (int)(settings.generationExtents.y / size + 0.0001f));
        }

        // Characters of str in the first shownLines of its layout lines.
        static int CountVisible(string str, List<string> lines, int shownLines)
        {
            if (shownLines == lines.Count)
                return str.Length;
            // Count characters (with the breaks that end a shown line) up to the cut.
            int count = 0, pos = 0;
            for (int l = 0; l < shownLines; l++)
            {
                count += lines[l].Length;
                pos += lines[l].Length;
                if (pos < str.Length && str[pos] == '\n') { count++; pos++; }
            }
            return count;
        }
    }
}

namespace UnityEngine.UI
{
    public partial class Text : MaskableGraphic
    {
        [SerializeField] protected string mText = string.Empty;
        TextGenerator mTextCache;
        protected bool m_DisableFontTextureRebuiltCallback = false;

        protected Text() { }

        public Font font;
        public int fontSize = 14;
        public bool resizeTextForBestFit;
        public int resizeTextMinSize = 10;
        public int resizeTextMaxSize = 40;
        public TextAnchor alignment = TextAnchor.UpperLeft;
        public HorizontalWrapMode horizontalOverflow = HorizontalWrapMode.Wrap;

        public virtual string text
        {
            get { return mText; }
            set
            {
                string v = value ?? string.Empty;
                if (mText == v)
                    return;
                mText = v;
                SetVerticesDirty();
            }
        }

        public TextGenerator cachedTextGenerator
        {
            get { return mTextCache ?? (mTextCache = new TextGenerator()); }
        }

        public float pixelsPerUnit { get { return 1f; } }

        // Width of the longest line at fontSize with no wrapping.
        public virtual float preferredWidth
        {
            get
            {
                float max = 0;
                foreach (var line in TextGenerator.LayoutLines(text, fontSize, 0, false))
                    max = Mathf.Max(max, line.Length * fontSize / 2f);
                return max;
            }
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            var s = new TextGenerationSettings();
            s.generationExtents = extents;
            s.fontSize = fontSize;
            s.color = color;
            s.resizeTextForBestFit = resizeTextForBestFit;
            s.resizeTextMinSize = resizeTextMinSize;
            s.resizeTextMaxSize = resizeTextMaxSize;
            s.horizontalOverflow = horizontalOverflow;
            s.pivot = rectTransform != null ? rectTransform.pivot : new Vector2(0.5f, 0.5f);
            return s;
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            int i = (int)anchor;
            return new Vector2((i % 3) * 0.5f, 1f - (i / 3) * 0.5f);
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            if (font == null)
                return;
            Vector2 extents = rectTransform != null ? rectTransform.rect.size : Vector2.zero;
            cachedTextGenerator.Populate(text, GetGenerationSettings(extents));
            toFill.Clear();
            var verts = cachedTextGenerator.verts;
            var quad = new UIVertex[4];
            // The last quad is the generator's end of text.
            for (int i = 0; i + 3 < verts.Count - 4; i += 4)
            {
                for (int k = 0; k < 4; k++)
                    quad[k] = verts[i + k];
                toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
