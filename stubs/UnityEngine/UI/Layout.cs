// Stand-in for the Unity engine: UnityEngine.UI layout (layout groups, fitters, LayoutElement, LayoutRebuilder, LayoutUtility), a plain one-pass layout.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    [Serializable]
    public class RectOffset
    {
        public int left { get; set; }
        public int right { get; set; }
        public int top { get; set; }
        public int bottom { get; set; }
        public int horizontal => left + right;
        public int vertical => top + bottom;
        public RectOffset() { }
        public Rect Add(Rect rect) => new Rect(rect.x - left, rect.y - bottom, rect.width + horizontal, rect.height + vertical);
        public Rect Remove(Rect rect) => new Rect(rect.x + left, rect.y + bottom, rect.width - horizontal, rect.height - vertical);
        public override string ToString() => string.Format("RectOffset (l:{0} r:{1} t:{2} b:{3})", left, right, top, bottom);
    }
}

namespace UnityEngine.UI
{
    public interface ILayoutElement
    {
        void CalculateLayoutInputHorizontal();
        void CalculateLayoutInputVertical();
        float minWidth { get; }
        float preferredWidth { get; }
        float minHeight { get; }
        float preferredHeight { get; }
        int layoutPriority { get; }
    }
    public interface ILayoutController { }
    public interface ILayoutGroup : ILayoutController { }
    public interface ILayoutSelfController : ILayoutController { }
    public interface ILayoutIgnorer { bool ignoreLayout { get; } }

    public class LayoutElement : UIBehaviour, ILayoutElement, ILayoutIgnorer
    {
        [SerializeField] bool m_IgnoreLayout;
        [SerializeField] float m_MinWidth = -1, m_MinHeight = -1, m_PreferredWidth = -1, m_PreferredHeight = -1;
        [SerializeField] int m_LayoutPriority = 1;
        public virtual bool ignoreLayout { get => m_IgnoreLayout; set => m_IgnoreLayout = value; }
        public virtual void CalculateLayoutInputHorizontal() { }
        public virtual void CalculateLayoutInputVertical() { }
        public virtual float minWidth { get => m_MinWidth; set => m_MinWidth = value; }
        public virtual float minHeight { get => m_MinHeight; set => m_MinHeight = value; }
        public virtual float preferredWidth { get => m_PreferredWidth; set => m_PreferredWidth = value; }
        public virtual float preferredHeight { get => m_PreferredHeight; set => m_PreferredHeight = value; }
        public virtual int layoutPriority { get => m_LayoutPriority; set => m_LayoutPriority = value; }
    }

    public static class LayoutUtility
    {
        public static float GetMinSize(RectTransform rect, int axis) => axis == 0 ? GetMinWidth(rect) : GetMinHeight(rect);
        public static float GetPreferredSize(RectTransform rect, int axis) => axis == 0 ? GetPreferredWidth(rect) : GetPreferredHeight(rect);
        public static float GetMinWidth(RectTransform rect) => GetLayoutProperty(rect, e => e.minWidth, 0);
        public static float GetPreferredWidth(RectTransform rect) => Mathf.Max(GetLayoutProperty(rect, e => e.minWidth, 0), GetLayoutProperty(rect, e => e.preferredWidth, 0));
        public static float GetMinHeight(RectTransform rect) => GetLayoutProperty(rect, e => e.minHeight, 0);
        public static float GetPreferredHeight(RectTransform rect) => Mathf.Max(GetLayoutProperty(rect, e => e.minHeight, 0), GetLayoutProperty(rect, e => e.preferredHeight, 0));
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue) => GetLayoutProperty(rect, property, defaultValue, out _);
        public static float GetLayoutProperty(RectTransform rect, Func<ILayoutElement, float> property, float defaultValue, out ILayoutElement source)
        {
            source = null;
            if (rect == null) return 0;
            float min = defaultValue; int maxPriority = int.MinValue;
            foreach (var c in rect.GetComponents<ILayoutElement>())
            {
                if (c is Behaviour b && !b.isActiveAndEnabled) continue;
                int p = c.layoutPriority;
                if (p < maxPriority) continue;
                float v = property(c);
                if (v < 0) continue;
                if (p > maxPriority) { min = v; maxPriority = p; source = c; }
                else if (v > min) { min = v; source = c; }
            }
            return min;
        }
    }

    /// <summary>
    /// Empty here, while Unity's LayoutRebuilder offers MarkLayoutForRebuild and
    /// ForceRebuildLayoutImmediate, so no rebuild can be requested through this stub.
    /// </summary>
    public class LayoutRebuilder
    {
    }

    [DisallowMultipleComponent]
    [RequireComponent(typeof(RectTransform))]
    public abstract class LayoutGroup : UIBehaviour, ILayoutElement, ILayoutGroup
    {
        [SerializeField] protected RectOffset m_Padding = new RectOffset();
        [SerializeField] protected TextAnchor m_ChildAlignment = TextAnchor.UpperLeft;
        Vector2 m_TotalMin, m_TotalPreferred, m_TotalFlexible;
        public RectOffset padding { get => m_Padding; set => m_Padding = value; }
        public TextAnchor childAlignment { get => m_ChildAlignment; set => m_ChildAlignment = value; }
        protected RectTransform rectTransform => transform as RectTransform;
        protected List<RectTransform> rectChildren
        {
            get
            {
                var l = new List<RectTransform>();
                foreach (Transform t in transform)
                {
                    if (!(t is RectTransform r) || !t.gameObject.activeInHierarchy) continue;
                    var ig = t.GetComponent<ILayoutIgnorer>();
                    if (ig != null && ig.ignoreLayout) continue;
                    l.Add(r);
                }
                return l;
            }
        }
        public virtual void CalculateLayoutInputHorizontal() { }
        public abstract void CalculateLayoutInputVertical();
        public virtual float minWidth => m_TotalMin.x;
        public virtual float preferredWidth => m_TotalPreferred.x;
        public virtual float minHeight => m_TotalMin.y;
        public virtual float preferredHeight => m_TotalPreferred.y;
        public virtual int layoutPriority => 0;
        public abstract void SetLayoutHorizontal();
        public abstract void SetLayoutVertical();
        protected void SetLayoutInputForAxis(float totalMin, float totalPreferred, float totalFlexible, int axis) { m_TotalMin[axis] = totalMin; m_TotalPreferred[axis] = totalPreferred; m_TotalFlexible[axis] = totalFlexible; }
        protected float GetStartOffset(int axis, float requiredSpaceWithoutPadding)
        {
            float required = requiredSpaceWithoutPadding + (axis == 0 ? padding.horizontal : padding.vertical);
            float available = rectTransform.rect.size[axis];
            float surplus = available - required;
            float align = axis == 0 ? ((int)childAlignment % 3) * 0.5f : ((int)childAlignment / 3) * 0.5f;
            return (axis == 0 ? padding.left : padding.top) + surplus * align;
        }
        protected void SetChildAlongAxis(RectTransform rect, int axis, float pos, float size)
        {
            if (rect == null) return;
            rect.SetInsetAndSizeFromParentEdge(axis == 0 ? RectTransform.Edge.Left : RectTransform.Edge.Top, pos, size);
        }
        /// <summary>
        /// Sums each child's preferred size, falling back to its sizeDelta when that is zero or
        /// less, and always reports zero flexible size; Unity's horizontal and vertical groups also
        /// weigh child control, scale and flexible sizes.
        /// </summary>
        protected void SetLayoutInputForAxisFromChildren(int axis, bool isVertical, float spacing)
        {
            float total = 0, totalMin = 0, maxPref = 0; var kids = rectChildren;
            foreach (var k in kids) { float p = LayoutUtility.GetPreferredSize(k, axis); if (p <= 0) p = k.sizeDelta[axis]; total += p; maxPref = Mathf.Max(maxPref, p); totalMin += LayoutUtility.GetMinSize(k, axis); }
            bool along = (axis == 1) == isVertical;
            float pad = axis == 0 ? padding.horizontal : padding.vertical;
            float pref = along ? total + spacing * Mathf.Max(0, kids.Count - 1) : maxPref;
            SetLayoutInputForAxis(totalMin + pad, pref + pad, 0, axis);
        }
        /// <summary>
        /// Unity marks the layout for rebuild on enable and disable; here only the base is called.
        /// </summary>
        protected override void OnEnable() { base.OnEnable(); }
        protected override void OnDisable() { base.OnDisable(); }
    }

    public abstract class HorizontalOrVerticalLayoutGroup : LayoutGroup
    {
        [SerializeField] protected float m_Spacing;
        [SerializeField] protected bool m_ChildForceExpandWidth = true;
        [SerializeField] protected bool m_ChildForceExpandHeight = true;
        [SerializeField] protected bool m_ChildControlWidth = true;
        [SerializeField] protected bool m_ChildControlHeight = true;
        public float spacing { get => m_Spacing; set => m_Spacing = value; }

        protected void CalcAlongAxis(int axis, bool isVertical) => SetLayoutInputForAxisFromChildren(axis, isVertical, m_Spacing);

        /// <summary>
        /// Controlled children get their preferred size plus an equal share of any leftover space
        /// when expanding, and keep that size even when space runs short; Unity instead shares
        /// space by flexible size and shrinks children toward their minimum.
        /// </summary>
        protected void SetChildrenAlongAxis(int axis, bool isVertical)
        {
            bool control = axis == 0 ? m_ChildControlWidth : m_ChildControlHeight;
            bool expand = axis == 0 ? m_ChildForceExpandWidth : m_ChildForceExpandHeight;
            float size = rectTransform.rect.size[axis];
            float inner = size - (axis == 0 ? padding.horizontal : padding.vertical);
            var kids = rectChildren;
            bool along = (axis == 1) == isVertical;
            if (!along)
            {
                foreach (var k in kids)
                {
                    float s = control ? (expand ? inner : Mathf.Min(inner, Pref(k, axis))) : k.sizeDelta[axis];
                    SetChildAlongAxis(k, axis, GetStartOffset(axis, s), s);
                }
                return;
            }
            float pos = axis == 0 ? padding.left : padding.top;
            float total = 0; foreach (var k in kids) total += control ? Pref(k, axis) : k.sizeDelta[axis];
            total += m_Spacing * Mathf.Max(0, kids.Count - 1);
            float extra = expand && kids.Count > 0 ? Mathf.Max(0, inner - total) / kids.Count : 0;
            if (extra == 0) pos = GetStartOffset(axis, total);
            foreach (var k in kids)
            {
                float s = (control ? Pref(k, axis) : k.sizeDelta[axis]) + (control ? extra : 0);
                SetChildAlongAxis(k, axis, pos + (control ? 0 : extra * 0.5f), s);
                pos += s + m_Spacing + (control ? 0 : extra);
            }
        }
        static float Pref(RectTransform k, int axis) { float p = LayoutUtility.GetPreferredSize(k, axis); return p > 0 ? p : k.sizeDelta[axis]; }
    }

    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, false); }
        public override void CalculateLayoutInputVertical() => CalcAlongAxis(1, false);
        public override void SetLayoutHorizontal() => SetChildrenAlongAxis(0, false);
        public override void SetLayoutVertical() => SetChildrenAlongAxis(1, false);
    }

    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
        public override void CalculateLayoutInputHorizontal() { base.CalculateLayoutInputHorizontal(); CalcAlongAxis(0, true); }
        public override void CalculateLayoutInputVertical() => CalcAlongAxis(1, true);
        public override void SetLayoutHorizontal() => SetChildrenAlongAxis(0, true);
        public override void SetLayoutVertical() => SetChildrenAlongAxis(1, true);
    }

    public class GridLayoutGroup : LayoutGroup
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }

        [SerializeField] protected Corner m_StartCorner = Corner.UpperLeft;
        [SerializeField] protected Axis m_StartAxis = Axis.Horizontal;
        [SerializeField] protected Vector2 m_CellSize = new Vector2(100, 100);
        [SerializeField] protected Vector2 m_Spacing = Vector2.zero;
        [SerializeField] protected Constraint m_Constraint = Constraint.Flexible;
        [SerializeField] protected int m_ConstraintCount = 2;
        public Vector2 cellSize { get => m_CellSize; set => m_CellSize = value; }
        public Vector2 spacing { get => m_Spacing; set => m_Spacing = value; }
        public Constraint constraint { get => m_Constraint; set => m_Constraint = value; }

        void Counts(out int cols, out int rows)
        {
            int n = rectChildren.Count;
            if (m_Constraint == Constraint.FixedColumnCount) { cols = m_ConstraintCount; rows = Mathf.Max(1, Mathf.CeilToInt(n / (float)cols)); }
            else if (m_Constraint == Constraint.FixedRowCount) { rows = m_ConstraintCount; cols = Mathf.Max(1, Mathf.CeilToInt(n / (float)rows)); }
            else
            {
                float w = rectTransform.rect.width - padding.horizontal;
                cols = Mathf.Max(1, Mathf.FloorToInt((w + m_Spacing.x + 0.001f) / (m_CellSize.x + m_Spacing.x)));
                rows = Mathf.Max(1, Mathf.CeilToInt(n / (float)cols));
            }
        }
        /// <summary>
        /// Uses the column count that fits now for both minimum and preferred width; Unity's
        /// flexible grid reports one column as minimum and ceil(sqrt(child count)) as preferred.
        /// </summary>
        public override void CalculateLayoutInputHorizontal()
        {
            Counts(out int cols, out _);
            float w = padding.horizontal + (m_CellSize.x + m_Spacing.x) * cols - m_Spacing.x;
            SetLayoutInputForAxis(w, w, 0, 0);
        }
        public override void CalculateLayoutInputVertical()
        {
            Counts(out _, out int rows);
            float h = padding.vertical + (m_CellSize.y + m_Spacing.y) * rows - m_Spacing.y;
            SetLayoutInputForAxis(h, h, 0, 1);
        }
        public override void SetLayoutHorizontal() => Place(0);
        public override void SetLayoutVertical() => Place(1);
        /// <summary>
        /// Positions cells from the padding's left and top edges, ignoring childAlignment, which
        /// Unity applies to the whole grid block.
        /// </summary>
        void Place(int axis)
        {
            var kids = rectChildren;
            Counts(out int cols, out int rows);
            int cellsPerMain = m_StartAxis == Axis.Horizontal ? cols : rows;
            int cornerX = (int)m_StartCorner % 2, cornerY = (int)m_StartCorner / 2;
            for (int i = 0; i < kids.Count; i++)
            {
                int x, y;
                if (m_StartAxis == Axis.Horizontal) { x = i % cellsPerMain; y = i / cellsPerMain; }
                else { x = i / cellsPerMain; y = i % cellsPerMain; }
                if (cornerX == 1) x = cols - 1 - x;
                if (cornerY == 1) y = rows - 1 - y;
                if (axis == 0) SetChildAlongAxis(kids[i], 0, padding.left + (m_CellSize.x + m_Spacing.x) * x, m_CellSize.x);
                else SetChildAlongAxis(kids[i], 1, padding.top + (m_CellSize.y + m_Spacing.y) * y, m_CellSize.y);
            }
        }
    }

    /// <summary>
    /// Only stores the fit mode and never resizes the rect, unlike Unity, which sets the size from
    /// the min or preferred layout size.
    /// </summary>
    [RequireComponent(typeof(RectTransform))]
    public class ContentSizeFitter : UIBehaviour, ILayoutSelfController
    {
        public enum FitMode { Unconstrained = 0, MinSize = 1, PreferredSize = 2 }
        [SerializeField] protected FitMode m_HorizontalFit;
        public FitMode horizontalFit { get => m_HorizontalFit; set => m_HorizontalFit = value; }
    }

    [RequireComponent(typeof(Canvas))]
    public class GraphicRaycaster : BaseRaycaster
    {
        public override Camera eventCamera { get { var c = GetComponent<Canvas>(); return c != null && c.renderMode != RenderMode.ScreenSpaceOverlay ? c.worldCamera : null; } }
        /// <summary>
        /// Adds no results, so this raycaster never hits a UI graphic; Unity collects the graphics
        /// under the pointer.
        /// </summary>
        public override void Raycast(PointerEventData eventData, List<RaycastResult> resultAppendList) { }
    }
}
