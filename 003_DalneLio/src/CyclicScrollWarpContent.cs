using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A scroll list that keeps only as many item objects as fit in view (plus one line) and moves
/// them around as the content scrolls, giving each the data index it now shows; the owner fills
/// an item in onInitializeItem. Items are laid out in lines of maxPerLine cells.
/// </summary>
[DisallowMultipleComponent]
public class CyclicScrollWarpContent : MonoBehaviour
{
    public delegate void OnInitializeItem(GameObject go, int dataIndex);

    public OnInitializeItem onInitializeItem;

    public ScrollRect scrollRect;
    public RectTransform content;
    public GameObject goItemPrefab;
    public bool vertical = true;
    public int maxPerLine = 1;
    public Vector2 cellSize = new Vector2(100, 100);
    public Vector2 spacing = Vector2.zero;
    public int viewLines = 5;

    private int _dataCount;
    private int _firstLine = -1;
    private readonly List<CyclicScrollWarpContentItem> _items = new List<CyclicScrollWarpContentItem>();

    private Vector2 Step
    {
        get { return cellSize + spacing; }
    }

    /// <summary>Shows count data entries from the top.</summary>
    public void Init(int count)
    {
        _dataCount = count;
        int lines = (count + maxPerLine - 1) / Mathf.Max(1, maxPerLine);
        if (content != null)
        {
            content.sizeDelta = vertical
                ? new Vector2(content.sizeDelta.x, lines * Step.y)
                : new Vector2(lines * Step.x, content.sizeDelta.y);
            content.anchoredPosition = Vector2.zero;
        }
        int need = Mathf.Min(count, (viewLines + 1) * maxPerLine);
        Transform parent = content != null ? content : transform;
        while (_items.Count < need)
        {
            GameObject go = Instantiate(goItemPrefab);
            go.transform.SetParent(parent, false);
            CyclicScrollWarpContentItem item = go.GetComponent<CyclicScrollWarpContentItem>();
            if (item == null)
                item = go.AddComponent<CyclicScrollWarpContentItem>();
            item.WarpContent = this;
            _items.Add(item);
        }
        for (int i = 0; i < _items.Count; i++)
            _items[i].gameObject.SetActive(i < need);
        _firstLine = -1;
        Refresh();
    }

    public Vector3 getLocalPositionByIndex(int index)
    {
        int line = index / Mathf.Max(1, maxPerLine);
        int column = index % Mathf.Max(1, maxPerLine);
        return vertical
            ? new Vector3(column * Step.x, -line * Step.y, 0)
            : new Vector3(line * Step.x, -column * Step.y, 0);
    }

    void Update()
    {
        Refresh();
    }

    /// <summary>Gives the item objects the indexes of the lines now in view.</summary>
    private void Refresh()
    {
        if (_dataCount <= 0 || _items.Count == 0)
            return;
        float offset = content == null ? 0 : (vertical ? content.anchoredPosition.y / Step.y : -content.anchoredPosition.x / Step.x);
        int firstLine = Mathf.Max(0, Mathf.FloorToInt(offset));
        if (firstLine == _firstLine)
            return;
        _firstLine = firstLine;
        int first = firstLine * maxPerLine;
        if (first + _items.Count > _dataCount)
            first = Mathf.Max(0, _dataCount - _items.Count);
        for (int i = 0; i < _items.Count; i++)
        {
            if (!_items[i].gameObject.activeSelf)
                continue;
            int index = first + i;
            if (index < _dataCount && _items[i].Index != index)
                _items[i].Index = index;
        }
    }
}
