/*
 * Fills the list in one pass. RefreshData keeps at most MaxItemCount mails in _datas and grows the
 * pooled item list to match. It then positions and fills each active item through OnUpdateItem and
 * sizes the content through OnPostSetupItems. Items are only ever added, never destroyed, so a
 * shorter list just deactivates the extra ones.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Home
{
    /// <summary>
    /// Fills the mail list: one item object a mail, at most MaxItemCount of them, reused between
    /// refreshes; items past the list's end are hidden.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/Home/ ItemControllerLimited ")]
    public class ItemControllerLimited : MonoBehaviour, IInfiniteScrollSetup
    {
        [SerializeField]
        private GameObject _itemPrefab;
        [SerializeField]
        private RectTransform _content;
        [SerializeField]
        private float _itemHeight = 205f;
        [SerializeField]
        private float _itemSpacing = 10f;

        /// <summary>
        /// Caps how many mails are shown: with 120 mails and the default of 50, only the first 50
        /// are kept.
        /// </summary>
        public int MaxItemCount = 50;

        private readonly List<Mail> _datas = new List<Mail>();
        private readonly List<GameObject> _items = new List<GameObject>();

        public int ItemCount { get { return _datas.Count; } }

        public void RefreshData(List<Mail> mails)
        {
            _datas.Clear();
            for (int i = 0; i < mails.Count && i < MaxItemCount; i++)
            {
                _datas.Add(mails[i]);
            }
            // Instantiates only the shortfall and reuses existing objects, so the pool's size is
            // the largest count seen so far.
            while (_items.Count < _datas.Count)
            {
                var obj = Instantiate(_itemPrefab) as GameObject;
                obj.transform.SetParent(_content, false);
                _items.Add(obj);
            }
            for (int i = 0; i < _items.Count; i++)
            {
                _items[i].SetActive(i < _datas.Count);
                if (i < _datas.Count)
                {
                    OnUpdateItem(i, _items[i]);
                }
            }
            OnPostSetupItems();
        }

        public void OnPostSetupItems()
        {
            // Rows step by height plus spacing, with no spacing after the last row: 3 mails at 205
            // and 10 give 3*215-10 = 635. Zero mails give -10, which is clamped to 0 below.
            float height = _datas.Count * (_itemHeight + _itemSpacing) - _itemSpacing;
            _content.sizeDelta = new Vector2(_content.sizeDelta.x, Mathf.Max(0f, height));
        }

        public void OnUpdateItem(int itemCount, GameObject obj)
        {
            if (itemCount < 0 || itemCount >= _datas.Count)
            {
                return;
            }
            // Row i sits at y = -i*(height+spacing), so with the defaults row 2 is at -430.
            obj.GetComponent<MailItemView>().InitItem(_datas[itemCount], new Vector2(0, -itemCount * (_itemHeight + _itemSpacing)));
        }
    }
}
