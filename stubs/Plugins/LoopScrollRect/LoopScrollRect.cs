// Stand-in for the LoopScrollRect plug-in's base class (UnityEngine.UI.LoopScrollRect; the project
// holds LoopHorizontalScrollRect / LoopVerticalScrollRect): a ScrollRect that keeps only the cells in
// view under its content, made from the prefab named prefabPoolName (Resources), and tells each its
// index with SendMessage("ScrollCellIndex", index).
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>
    /// In this stub, the class derives from ScrollRect, while the plug-in reimplements the scroll
    /// handling on UIBehaviour. Cells are made fresh with Object.Instantiate and destroyed when
    /// they leave, whereas the plug-in takes them from and returns them to a pool. Each add or
    /// delete handles a single cell, so a grid row of several cells is not filled together as the
    /// plug-in does with its constraint count.
    /// </summary>
    public abstract class LoopScrollRect : ScrollRect
    {
        public string prefabPoolName;
        public int totalCount;

        protected float threshold;
        protected int directionSign;
        protected float contentSpacing;
        protected int itemTypeStart;
        protected int itemTypeEnd;
        GameObject prefab;

        protected abstract float GetSize(RectTransform item);
        protected abstract float GetDimension(Vector2 vector);
        protected abstract Vector2 GetVector(float value);
        protected abstract bool UpdateItems(Bounds viewBounds, Bounds contentBounds);

        protected override void Awake()
        {
            base.Awake();
            if (content == null) return;
            var line = content.GetComponent<HorizontalOrVerticalLayoutGroup>();
            if (line != null) contentSpacing = line.spacing;
            var grid = content.GetComponent<GridLayoutGroup>();
            if (grid != null) contentSpacing = Mathf.Abs(GetDimension(grid.spacing));
        }

        // Drops the cells and fills the view again from cell offset.
        public void RefillCells(int offset = 0)
        {
            StopMovement();
            if (content == null) return;
            for (int i = content.childCount - 1; i >= 0; i--) Object.Destroy(content.GetChild(i).gameObject);
            content.DetachChildren();
            itemTypeStart = itemTypeEnd = Mathf.Max(0, totalCount >= 0 ? Mathf.Min(offset, totalCount) : offset);
            float toFill = Mathf.Abs(GetDimension(viewRect.rect.size));
            float filled = 0;
            do
            {
                float size = NewItemAtEnd();
                if (size <= 0) break;
                filled += size;
            } while (filled < toFill);
        }

        protected float NewItemAtStart()
        {
            if (totalCount >= 0 && itemTypeStart <= 0) return 0;
            itemTypeStart--;
            var item = InstantiateNextItem(itemTypeStart);
            if (item == null) { itemTypeStart++; return 0; }
            item.SetAsFirstSibling();
            float size = GetSize(item);
            if (directionSign != 0) content.anchoredPosition += GetVector(size) * directionSign;
            return size;
        }

        protected float DeleteItemAtStart()
        {
            if (content.childCount <= 1) return 0;
            var item = (RectTransform)content.GetChild(0);
            float size = GetSize(item);
            RemoveItem(item);
            itemTypeStart++;
            if (directionSign != 0) content.anchoredPosition -= GetVector(size) * directionSign;
            return size;
        }

        protected float NewItemAtEnd()
        {
            if (totalCount >= 0 && itemTypeEnd >= totalCount) return 0;
            var item = InstantiateNextItem(itemTypeEnd);
            if (item == null) return 0;
            itemTypeEnd++;
            return GetSize(item);
        }

        protected float DeleteItemAtEnd()
        {
            if (content.childCount <= 1) return 0;
            var item = (RectTransform)content.GetChild(content.childCount - 1);
            float size = GetSize(item);
            RemoveItem(item);
            itemTypeEnd--;
            return size;
        }

        RectTransform InstantiateNextItem(int itemIdx)
        {
            if (prefab == null && !string.IsNullOrEmpty(prefabPoolName)) prefab = Resources.Load<GameObject>(prefabPoolName);
            if (prefab == null) return null;
            var go = Object.Instantiate(prefab);
            var item = go.transform as RectTransform;
            if (item == null) { Object.Destroy(go); return null; }
            item.SetParent(content, false);
            go.SetActive(true);
            go.SendMessage("ScrollCellIndex", itemIdx, SendMessageOptions.DontRequireReceiver);
            return item;
        }

        void RemoveItem(RectTransform item)
        {
            item.SetParent(null, false);
            Object.Destroy(item.gameObject);
        }

        protected virtual void LateUpdate()
        {
            if (content == null || !IsActive()) return;
            var view = viewRect;
            var viewBounds = new Bounds(view.rect.center, view.rect.size);
            var r = content.rect;
            Vector3 min = view.InverseTransformPoint(content.TransformPoint(r.min));
            Vector3 max = view.InverseTransformPoint(content.TransformPoint(r.max));
            var contentBounds = new Bounds((min + max) * 0.5f, max - min);
            UpdateItems(viewBounds, contentBounds);
        }
    }
}
