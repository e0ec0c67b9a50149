/*
 * A UI text graphic that lays out its string with Unity's TextGenerator and builds the mesh
 * itself. It adds shadow, four-way outline and vertical gradient effects by copying and
 * recolouring the glyph quads. Every text or effect setting goes through Set, which marks vertices
 * and layout dirty so that OnPopulateMesh and the layout system recompute. Colours go through
 * touchState, which picks the normal or the pressed colour. Two generators are kept, one for the
 * mesh and one for size queries, so that measuring for layout never overwrites the glyphs last
 * populated. The label is its own ILayoutElement and reports only a preferred size, measured from
 * the text.
 */
using System.Collections.Generic;
using ZALBENO;

namespace UnityEngine.UI
{
    /// <summary>
    /// The game's text component: Unity's Text on YMaskableGraphic, with the game's colours,
    /// effects drawn into its mesh, and language keys.
    /// </summary>
    public class YLabel : YMaskableGraphic, ILayoutElement
    {
        /// <summary>
        /// Selects which of normalColor and pressColor touchState shows.
        /// </summary>
        public enum LabelTouchState
        {
            normal,
            pressed,
        }

        /// <summary>
        /// Global switches: an effect is drawn only when its switch and the label's flag are on.
        /// </summary>
        public static bool s_ShowShadow = true;
        public static bool s_ShowOutline = true;
        public static bool s_ShowGradient = true;
        public static bool s_RichShowGradient = true;

        /// <summary>
        /// The shadow is one copy moved one unit right and one down; the outline is four diagonal
        /// copies, each moved by one unit.
        /// </summary>
        static readonly Vector2 _ShadowOffset = new Vector2(1, -1);
        static readonly Vector2[] _OutlineOffsets = { new Vector2(1, 1), new Vector2(-1, 1), new Vector2(1, -1), new Vector2(-1, -1) };

        /// <summary>
        /// A field initialiser, so this font is created on every construction of the component.
        /// </summary>
        [SerializeField] private Font _Font = Font.CreateDynamicFontFromOSFont("Arial", UYFont.defaultFont.size);
        [SerializeField] private string _Text = "";
        [SerializeField] private int _FontSize = UYFont.defaultFont.size;
        [SerializeField] private FontStyle _FontStyle = UYFont.defaultFont.style;
        [SerializeField] private float _LineSpacing = 1;
        [SerializeField] private bool _RichText = true;
        [SerializeField] private TextAnchor _Alignment = TextAnchor.UpperLeft;
        [SerializeField] private HorizontalWrapMode _HorizontalOverflow = HorizontalWrapMode.Wrap;
        [SerializeField] private VerticalWrapMode _VerticalOverflow = VerticalWrapMode.Truncate;
        [SerializeField] private bool _BestFit;
        [SerializeField] private int _MinSize = 10;
        [SerializeField] private int _MaxSize = 40;

        [SerializeField] private string _ConfigColor;
        [SerializeField] private string _PressConfigColor;
        [SerializeField] private Color _NormalColor = UYFont.defaultFont.color;
        [SerializeField] private Color _PressColor = UYColor.Pressed;
        /// <summary>
        /// Not serialised, so a label always starts in the normal state.
        /// </summary>
        private LabelTouchState _TouchState = LabelTouchState.normal;

        [SerializeField] private bool _ShowShadow;
        [SerializeField] private Color _ShadowEffectColor = new Color(0, 0, 0, 0.5f);
        [SerializeField] private bool _ShowOutline;
        [SerializeField] private Color _OutlineEffectColor = Color.black;
        [SerializeField] private bool _ShowGradient;
        [SerializeField] private Color32 _GradientTopColor = new Color32(255, 255, 255, 255);
        [SerializeField] private Color32 _GradientBottomColor = new Color32(128, 128, 128, 255);
        [SerializeField] private bool _ShowRichGradient;
        [SerializeField] private Color32 _RichGradientTopColor = new Color32(255, 255, 255, 255);
        [SerializeField] private string _LanKey;

        /// <summary>
        /// Created lazily by the getters below: _TextCache holds the glyphs of the last Populate,
        /// and _TextCacheForLayout is used only for measuring.
        /// </summary>
        private TextGenerator _TextCache;
        private TextGenerator _TextCacheForLayout;

        public YLabel()
        {
            // Field initialisers run before the constructor body, so this already sees the initial
            // _NormalColor.
            color = _NormalColor;
        }

        public TextGenerator cachedTextGenerator
        {
            get { return _TextCache ?? (_TextCache = new TextGenerator()); }
        }

        public TextGenerator cachedTextGeneratorForLayout
        {
            get { return _TextCacheForLayout ?? (_TextCacheForLayout = new TextGenerator()); }
        }

        public override Texture mainTexture
        {
            // Glyphs are sampled from the font's atlas; with no font or no font material this
            // gives null.
            get { return _Font != null && _Font.material != null ? _Font.material.mainTexture : null; }
        }

        // Each text setting marks the label dirty, so that its mesh and layout are built again.
        private void Set< T >(ref T field, T value)
        {
            // Equal values return early, so assigning the same value again rebuilds nothing. For
            // strings the default comparer compares characters, so the same text in a new string
            // object also counts as equal.
            if (EqualityComparer< T >.Default.Equals(field, value))
                return;
            field = value;
            SetVerticesDirty();
            SetLayoutDirty();
        }

        public Font font { get { return _Font; } set { Set(ref _Font, value); } }
        /// <summary>
        /// Null is stored as an empty string, so this setter never leaves _Text null.
        /// </summary>
        public string text { get { return _Text; } set { Set(ref _Text, value ?? ""); } }
        public int fontSize { get { return _FontSize; } set { Set(ref _FontSize, value); } }
        public FontStyle fontStyle { get { return _FontStyle; } set { Set(ref _FontStyle, value); } }
        public float lineSpacing { get { return _LineSpacing; } set { Set(ref _LineSpacing, value); } }
        public bool supportRichText { get { return _RichText; } set { Set(ref _RichText, value); } }
        public TextAnchor alignment { get { return _Alignment; } set { Set(ref _Alignment, value); } }
        public HorizontalWrapMode horizontalOverflow { get { return _HorizontalOverflow; } set { Set(ref _HorizontalOverflow, value); } }
        public VerticalWrapMode verticalOverflow { get { return _VerticalOverflow; } set { Set(ref _VerticalOverflow, value); } }
        public bool resizeTextForBestFit { get { return _BestFit; } set { Set(ref _BestFit, value); } }
        public int resizeTextMinSize { get { return _MinSize; } set { Set(ref _MinSize, value); } }
        public int resizeTextMaxSize { get { return _MaxSize; } set { Set(ref _MaxSize, value); } }

        /// <summary>
        /// These set only the label's own flag; OnPopulateMesh also requires the matching static
        /// switch.
        /// </summary>
        public bool shwoShadow { get { return _ShowShadow; } set { Set(ref _ShowShadow, value); } }
        public Color shadowEffectColor { get { return _ShadowEffectColor; } set { Set(ref _ShadowEffectColor, value); } }
        public bool shwoOutline { get { return _ShowOutline; } set { Set(ref _ShowOutline, value); } }
        public Color outlineEffectColor { get { return _OutlineEffectColor; } set { Set(ref _OutlineEffectColor, value); } }
        public bool showGradient { get { return _ShowGradient; } set { Set(ref _ShowGradient, value); } }
        public Color32 gradientTopColor { get { return _GradientTopColor; } set { Set(ref _GradientTopColor, value); } }
        public Color32 gradientBottomColor { get { return _GradientBottomColor; } set { Set(ref _GradientBottomColor, value); } }
        public bool showRichGradient { get { return _ShowRichGradient; } set { Set(ref _ShowRichGradient, value); } }
        public Color32 richGradientTopColor { get { return _RichGradientTopColor; } set { Set(ref _RichGradientTopColor, value); } }

        /// <summary>
        /// Color converts implicitly to Color32 here, so each channel is quantised to 0-255.
        /// </summary>
        public void SetTopColor(Color color)
        {
            gradientTopColor = color;
        }

        public void SetBottomColor(Color color)
        {
            gradientBottomColor = color;
        }

        public Color normalColor
        {
            get { return _NormalColor; }
            // Re-assigning touchState re-applies the current state's colour, so a new normalColor
            // set while the label is pressed shows only after release.
            set { _NormalColor = value; touchState = _TouchState; }
        }

        public Color pressColor
        {
            get { return _PressColor; }
            set { _PressColor = value; touchState = _TouchState; }
        }

        /// <summary>
        /// A colour name from config (UYColor.GetColorByName), setting normalColor.
        /// </summary>
        public string configColor
        {
            get { return _ConfigColor; }
            // The name is converted at once, so a later change to what the name maps to is picked
            // up only when configColor is set again.
            set { _ConfigColor = value; normalColor = UYColor.GetColorByName(value); }
        }

        public string pressConfigColor
        {
            get { return _PressConfigColor; }
            set { _PressConfigColor = value; pressColor = UYColor.GetColorByName(value); }
        }

        /// <summary>
        /// Shows normalColor or, while pressed, pressColor.
        /// </summary>
        public LabelTouchState touchState
        {
            get { return _TouchState; }
            set
            {
                _TouchState = value;
                // Sets Graphic.color, which GetGenerationSettings passes to the generator, so
                // glyph vertices carry this colour unless an effect overrides it.
                color = value == LabelTouchState.pressed ? _PressColor : _NormalColor;
            }
        }

        public bool visible
        {
            // Maps to the component's enabled flag, not to the GameObject's active state.
            get { return enabled; }
            set { enabled = value; }
        }

        public string lanKey
        {
            get { return _LanKey; }
            set { _LanKey = value; }
        }

        /// <summary>
        /// The text becomes the language table's string for lanKey; an unknown key is shown as
        /// itself, so that the missing string can be seen.
        /// </summary>
        public void ApplyLanKey()
        {
            // Goes through the text setter, so the label rebuilds only when the string changes; if
            // both the lookup and _LanKey are null, the text becomes empty.
            text = PlayInterface.GetLanString(_LanKey) ?? _LanKey;
        }

        public void FontTextureChanged()
        {
            // Does nothing on a destroyed component.
            if (this.IsDestroyed())
                return;
            // Invalidating forces the next Populate to regenerate even with unchanged settings,
            // because glyph coordinates in a changed font texture may have moved.
            cachedTextGenerator.Invalidate();
            SetAllDirty();
        }

        public static Vector2 GetTextAnchorPivot(TextAnchor anchor)
        {
            // TextAnchor runs row by row from UpperLeft (0) to LowerRight (8), so %3 gives the
            // column and /3 the row. For example, MiddleRight (5) gives column 2 and row 1, which
            // makes the pivot (1, 0.5).
            int column = (int)anchor % 3, row = (int)anchor / 3;
            return new Vector2(column * 0.5f, 1 - row * 0.5f);
        }

        public TextGenerationSettings GetGenerationSettings(Vector2 extents)
        {
            // The rect's pivot is used, falling back to the centre when rectTransform is null.
            return new TextGenerationSettings()
            {
                font = _Font,
                color = color,
                fontSize = _FontSize,
                lineSpacing = _LineSpacing,
                richText = _RichText,
                scaleFactor = pixelsPerUnit,
                fontStyle = _FontStyle,
                textAnchor = _Alignment,
                resizeTextForBestFit = _BestFit,
                resizeTextMinSize = _MinSize,
                resizeTextMaxSize = _MaxSize,
                verticalOverflow = _VerticalOverflow,
                horizontalOverflow = _HorizontalOverflow,
                generationExtents = extents,
                pivot = rectTransform != null ? rectTransform.pivot : new Vector2(0.5f, 0.5f),
            };
        }

        public float pixelsPerUnit
        {
            // Fixed at 1, so the scaleFactor is 1 and the divisions in the preferred sizes change
            // nothing: text is generated at its nominal font size.
            get { return 1; }
        }

        public float width { get { return rectTransform.rect.width; } }
        public float height { get { return rectTransform.rect.height; } }

        /// <summary>
        /// Nothing to precompute: the preferred sizes are measured on demand in their getters.
        /// </summary>
        public virtual void CalculateLayoutInputHorizontal() {}
        public virtual void CalculateLayoutInputVertical() {}

        public virtual float minWidth { get { return 0; } }
        /// <summary>
        /// -1 tells layout groups that this element sets no flexible size.
        /// </summary>
        public virtual float flexibleWidth { get { return -1; } }
        public virtual float minHeight { get { return 0; } }
        public virtual float flexibleHeight { get { return -1; } }
        public virtual int layoutPriority { get { return 0; } }

        public virtual float preferredWidth
        {
            // Zero extents measure the text without a box to fit, as Unity's Text does.
            get { return cachedTextGeneratorForLayout.GetPreferredWidth(_Text, GetGenerationSettings(Vector2.zero)) / pixelsPerUnit; }
        }

        public virtual float preferredHeight
        {
            get
            {
                // Measured at the current rect width with no height limit, so the result grows
                // with the number of wrapped lines.
                var settings = GetGenerationSettings(new Vector2(rectTransform.rect.width, 0));
                return cachedTextGeneratorForLayout.GetPreferredHeight(_Text, settings) / pixelsPerUnit;
            }
        }

        /// <summary>
        /// Centred when the text fits on one line, left-aligned when it wraps; the vertical
        /// alignment stays.
        /// </summary>
        public void AutoAlignment()
        {
            // row * 3 keeps the vertical part of the alignment, and adding 1 picks the centre
            // column while 0 picks the left. For LowerRight (8), row is 2: text that fits gives 7
            // (LowerCenter), and wider text gives 6 (LowerLeft).
            int row = (int)_Alignment / 3;
            alignment = (TextAnchor)(row * 3 + (preferredWidth <= width ? 1 : 0));
        }

        protected override void OnPopulateMesh(VertexHelper toFill)
        {
            // Cleared first, so a label with no font draws nothing instead of stale glyphs.
            toFill.Clear();
            if (_Font == null)
                return;
            cachedTextGenerator.Populate(_Text, GetGenerationSettings(rectTransform.rect.size));
            // Copied into a list so that effect colours can be written without altering the
            // generator's own vertices.
            var verts = new List< UIVertex >(cachedTextGenerator.verts);
            bool gradient = _ShowGradient && s_ShowGradient;
            // The full gradient wins: when both gradients are on, only the top-to-bottom one is
            // applied.
            bool richGradient = !gradient && _ShowRichGradient && s_RichShowGradient;
            for (int i = 0; i < verts.Count; i++)
            {
                // A quad's first two vertices are its top, the last two its bottom.
                bool top = i % 4 < 2;
                UIVertex v = verts[i];
                if (gradient)
                    v.color = top ? _GradientTopColor : _GradientBottomColor;
                else if (richGradient && top)
                    v.color = _RichGradientTopColor;
                verts[i] = v;
            }
            // Shadow, then outline, then the text are added, and later quads draw over earlier
            // ones, so the text stays on top of its effects.
            if (_ShowShadow && s_ShowShadow)
                AddCopy(toFill, verts, _ShadowOffset, _ShadowEffectColor);
            if (_ShowOutline && s_ShowOutline)
            {
                // Each outline copy repeats every quad, so an outlined label has five times the
                // vertices of a plain one, or six times with a shadow.
                foreach (Vector2 offset in _OutlineOffsets)
                    AddCopy(toFill, verts, offset, _OutlineEffectColor);
            }
            // Zero offset and no colour draw the text in place with each vertex's own colour,
            // gradient included.
            AddCopy(toFill, verts, Vector2.zero, null);
        }

        // Adds the quads moved by offset, in one colour when one is given.
        private static void AddCopy(VertexHelper toFill, List< UIVertex > verts, Vector2 offset, Color? effectColor)
        {
            // One array serves all quads, because AddUIVertexQuad reads the four vertices when it
            // is called; only complete groups of four are added.
            var quad = new UIVertex[4];
            for (int i = 0; i < verts.Count; i++)
            {
                UIVertex v = verts[i];
                v.position += (Vector3)offset;
                if (effectColor.HasValue)
                    v.color = effectColor.Value;
                quad[i % 4] = v;
                if (i % 4 == 3)
                    toFill.AddUIVertexQuad(quad);
            }
        }
    }
}
