/*
 * Shows one reward in a pooled icon. Init fills the sprite, amount, quality frame, shard mark and
 * name from a concrete ItemModel, or from the reward-type template when the data carries no item.
 * Sprites are loaded from Resources by path, so a wrong path leaves an Image with no sprite
 * instead of failing. Init also rebinds the long-press click, which runs a caller's callback or
 * opens an info window for the item.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using Item;

    /// <summary>
    /// The icon of a reward to come: a concrete item (icon, amount, quality frame, shard mark) or
    /// only a reward type (its icon and name). A click on an item opens its info window.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardIcon ")]
    public class RewardIcon : MonoBehaviour
    {
        [SerializeField]
        Image _imageIcon;
        [SerializeField]
        Image _qualityFrame;
        [SerializeField]
        LongPress _longPress;
        [SerializeField]
        GameObject _goShard;
        [SerializeField]
        Text _textAmount;
        [SerializeField]
        GameObject _goAmount;
        [SerializeField]
        Text _infoName;

        RewardPreviewData _data;
        System.Action _clickCallback;

        /// <summary>
        /// Takes an instance from the pool and parents it without keeping world position, so it
        /// takes its layout from the new parent.
        /// </summary>
        public static RewardIcon CreateIcon(RewardPreviewData data, Transform parent, bool showAmount = true, System.Action clickCallback = null)
        {
            var go = PoolController.Spawn(Const.RewardIconPrefab).gameObject;
            go.transform.SetParent(parent, false);
            var icon = go.GetComponent<RewardIcon>();
            icon.Init(data, showAmount, clickCallback);
            return icon;
        }

        public void Init(RewardPreviewData data, bool showAmount = true, System.Action clickCallback = null)
        {
            _data = data;
            _clickCallback = clickCallback;
            ItemModel item = data.Item;
            if (item != null)
            {
                SetIcon(IconPath(item.Type) + item.IconFile);
                // Heroes and equipment never show an amount, and SetAmount also hides it when the
                // amount is zero or less.
                SetAmount(item.Amount, showAmount && item.Type != ItemType.Hero && item.Type != ItemType.Equip);
                SetQualityFrame(item.Quality);
                SetShard(item.Type == ItemType.Shard);
                SetName(item.Name);
            }
            else
            {
                // Without an item, RewardTypeTemplate must not be null; the amount is hidden and
                // quality frame 0 is used.
                SetIcon(Const.CommonIconPath + data.RewardTypeTemplate.IconFile);
                SetAmount(0, false);
                SetQualityFrame(0);
                SetShard(data.RewardType == RewardType.Shard);
                SetName(data.RewardTypeTemplate.Name);
            }
            if (_longPress != null)
            {
                // Listeners are cleared first because a pooled icon can be initialised again, and
                // each Init would otherwise add one more OnClick.
                _longPress.onClick.RemoveAllListeners();
                _longPress.onClick.AddListener(OnClick);
            }
        }

        /// <summary>
        /// Maps an item type to the Resources folder prefix of its icon; a type not listed gives an
        /// empty prefix, so the file name is loaded from the Resources root.
        /// </summary>
        static string IconPath(ItemType type)
        {
            switch (type)
            {
                case ItemType.Equip:
                    return Const.IconEquipPath;
                case ItemType.Material:
                    return Const.IconMaterialPath;
                case ItemType.Shard:
                case ItemType.Hero:
                    return Const.CharacterHeadSprite;
                case ItemType.Misc:
                    return Const.CharacterItemSprite;
                case ItemType.Gold:
                case ItemType.Diamond:
                case ItemType.Popcorn:
                    return Const.CommonIconPath;
                case ItemType.HollyWood:
                    return "Hollywood/HWMiscIcon/";
            }
            return string.Empty;
        }

        void SetIcon(string path)
        {
            if (_imageIcon != null)
                _imageIcon.sprite = Resources.Load<Sprite>(path);
        }

        void SetAmount(int amount, bool show)
        {
            if (_goAmount != null)
                _goAmount.SetActive(show && amount > 0);
            if (_textAmount != null)
                _textAmount.text = string.Empty + amount;
        }

        void SetQualityFrame(int quality)
        {
            if (_qualityFrame != null)
                _qualityFrame.sprite = Resources.Load<Sprite>(string.Format("{0}{1}", Const.QualityItemSprite, quality));
        }

        void SetShard(bool isShard)
        {
            if (_goShard != null)
                _goShard.SetActive(isShard);
        }

        void SetName(string name)
        {
            if (_infoName != null)
                _infoName.text = name;
        }

        /// <summary>
        /// A callback given to Init takes precedence: it plays the button sound and no window
        /// opens. Otherwise only concrete items open a window, under the nearest parent Canvas:
        /// heroes and shards open the hero window, equipment opens none, and other types open the
        /// item window.
        /// </summary>
        void OnClick(GameObject clicked)
        {
            if (_clickCallback != null)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _clickCallback();
                return;
            }
            if (_data == null || _data.Item == null)
                return;
            var parentCanvas = transform.GetComponentInParent<Canvas>();
            if (parentCanvas == null)
                return;
            if (_data.Item.Type == ItemType.Hero || _data.Item.Type == ItemType.Shard)
                RewardShowHeroOrShardInfoWindow.Craete(_data.Item, parentCanvas.transform, null);
            else if (_data.Item.Type != ItemType.Equip)
                ItemInfoWindow.Craete(_data.Item, parentCanvas.transform, null);
        }
    }
}
