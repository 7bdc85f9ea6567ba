/*
 * Pooled UI icon for an item. CreateIcon spawns a pooled instance, parents it and calls Init, and
 * Despawn clears the click callback before returning the icon to the pool. Init stores the item
 * and chooses the icon folder, amount, quality frame and star gems by item type. It then wires the
 * long-press click: hero and shard icons open RewardShowHeroOrShardInfoWindow. Other items run the
 * caller's callback followed by ItemInfoWindow, which opens only for non-equipment.
 */
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
    using Item;
    [AddComponentMenu("DalneLio/Px/ ItemIcon ")]
    public class ItemIcon : MonoBehaviour
    {
        [SerializeField]
        Image _imageIcon;
        [SerializeField]
        Image _qualityFrame;
        [SerializeField]
        GameObject[] _goGems;
        [SerializeField]
        LongPress _longPress;
        [SerializeField]
        GameObject _goShard;
        [SerializeField]
        GameObject _goInfo;
        [SerializeField]
        Text _infoName;
        [SerializeField]
        Text _infoText;
        [SerializeField]
        Text _textAmount;
        [SerializeField]
        GameObject _goAmount;
        
        ItemModel _itemModel;
        System.Action _clickCallback;
        /// <summary>
        /// The amount label appears only when this is true and the amount is positive.
        /// </summary>
        bool _showAmount;

        public static ItemIcon CreateIcon(ItemModel item, Transform parent, bool showAmount = true, System.Action clickCallback = null)
        {
            var go=PoolController.Spawn("ItemIcon").gameObject;
            // Passing false keeps the pooled icon's local layout values under the new parent.
            go.transform.SetParent(parent,false);
            var itemIcon=go.GetComponent<ItemIcon>();
            itemIcon.Init(item,showAmount,clickCallback);
            return itemIcon;
        }

        public static void Despawn(Transform tfItemIcon)
        {
            var itemIcon = tfItemIcon.GetComponent<ItemIcon>();
            // Transforms without an ItemIcon are refused, so only icons go back to this pool.
            if(itemIcon == null)
            {
                Debug.LogError("只能Despawn ItemIcon");
                return;
            }
            // The callback is cleared so a reused icon does not keep the previous owner's handler.
            itemIcon._clickCallback = null;
            PoolController.Despawn(tfItemIcon, 0);
        }

        public void Init(ItemModel itemModel, bool showAmount = true, System.Action clickCallback = null)
        {
            _itemModel = itemModel;
            _showAmount = showAmount;
            // Both setup steps read the model stored above, so it must be assigned first.
            InitUIElements();

            InitOnClick(clickCallback);
        }

        void SetInfoName(string infoName)
        {
            if(_infoName)
            {
                _infoName.text = infoName;
            }
        }

        void SetInfoText(string text)
        {
            if(_infoText)
            {
                _infoText.text = text;
            }
        }

        void InitOnClick(System.Action clickCallback)
        {
            _clickCallback = clickCallback;
            // Hero and shard icons replace any caller callback. Other types append the info window
            // after it, so with a null caller callback only the info window runs.
            if (_itemModel.Type == ItemType.Hero || _itemModel.Type == ItemType.Shard)
            {
                _clickCallback = OnClickHeroOrShardIcon;
            }
            else
            {
                //裝備類的按鈕響應，由外部處理,比方说出售界面
                _clickCallback += OnClickShowItemInfo;
            }
            // Listeners are removed first because pooled icons are initialised again and would
            // otherwise stack handlers.
            _longPress.onClick.RemoveAllListeners();
            _longPress.onClick.AddListener(OnClick);
        }

        void InitUIElements()
        {
            string iconPath = string.Empty;
            int amount = _itemModel.Amount;
            int qualityFrame = _itemModel.Quality;
            int styleGems = 0;
            bool isShowShardIcon = false;
            switch (_itemModel.Type)
            {
                case ItemType.Equip:
                    var equipModel = (EquipModel)_itemModel;
                    iconPath = Const.IconEquipPath;
                    // Equipment hides its amount and derives its frame from quality. The converter
                    // returns a quality type plus a star count, and the frame index is the type
                    // plus one.
                    amount = 0;
                    var qualityType = DataConvertUtility.IntToQuality(equipModel.Quality, out styleGems);
                    qualityFrame = (int)qualityType + 1;
                    break;
                case ItemType.Material:
                    iconPath = Const.IconMaterialPath;
                    break;
                case ItemType.Shard:
                    iconPath = Const.CharacterHeadSprite;
                    isShowShardIcon = true;
                    break;
                case ItemType.Misc:
                    iconPath = Const.CharacterItemSprite;
                    break;
                case ItemType.Gold:
                case ItemType.Diamond:
                case ItemType.Popcorn:
                    iconPath = Const.CommonIconPath;
             
                    break;
                case ItemType.Hero:
                    amount = 0;
                    iconPath = Const.CharacterHeadSprite;
             
                    break;
                // Types not listed here leave iconPath empty, so the path is just the item's icon
                // file name.
                case ItemType.HollyWood:
                    iconPath = "Hollywood/HWMiscIcon/";
             
                    break;

            }
            SetIcon(iconPath + _itemModel.IconFile);
            SetAmount(amount);
            SetQualityFrame(qualityFrame);
            SetGems(qualityFrame, styleGems);
            SetShardIcon(isShowShardIcon);
            SetInfoName(_itemModel.Name);
            SetInfoText(_itemModel.Info);
        }

        void SetGems(int qualityFrame, int gems)
        {
            const int MaxStarCount = 5;
            // Five gem slots, so _goGems needs at least five entries. The first gems slots get the
            // star sprite for frame minus one: frame 3 with 2 gems shows slots 0 and 1 using
            // QualityType 2.
            for (int i = 0; i < MaxStarCount; ++i)
            {
                if (gems > i)
                {
                    _goGems[i].GetComponent<Image>().sprite = DataConvertUtility.QualityToStarSprite((QualityType)(qualityFrame-1));
                    _goGems[i].SetActive(true);
                }
                else
                {
                    _goGems[i].SetActive(false);
                }
            }
        }

        void SetShardIcon(bool isShowShardIcon)
        {
            _goShard.SetActive(isShowShardIcon);
        }

        void SetQualityFrame(int quality)
        {
            // The frame sprite path is the quality-frame prefix followed by the number, so quality
            // 3 appends "3".
            _qualityFrame.sprite = Resources.Load<Sprite>(string.Format("{0}{1}",Const.QualityItemSprite,quality));
        }

        void SetIcon(string filePath)
        {
            _imageIcon.sprite = Resources.Load<Sprite>(filePath);
        }

        void SetAmount(int amount)
        {
            _goAmount.SetActive(amount > 0 && _showAmount);
            // The label text is set even while the amount object is hidden.
            _textAmount.text = string.Empty + amount;
        }

        void OnClick(GameObject clicked)
        {
            // The sound plays only when a handler exists.
            if (_clickCallback != null)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                _clickCallback();
            }
        }

        void OnClickHeroOrShardIcon()
        {
            //寻找Canvas
            var parentCanvas = transform.GetComponentInParent<Canvas>();
            // The window opens under the nearest parent Canvas, and nothing happens if there is
            // none.
            if (parentCanvas)
            {
                var parent = parentCanvas.transform;
                RewardShowHeroOrShardInfoWindow.Craete(_itemModel, parent, null);
            }
        }

        void OnClickShowItemInfo()
        {
            // Equipment clicks are left to the caller's callback, so no info window opens here.
            if (_itemModel.Type == ItemType.Equip)
                return;
            //寻找Canvas
            var parentCanvas = transform.GetComponentInParent<Canvas>();
            if (parentCanvas)
            {
                var parent = parentCanvas.transform;
                ItemInfoWindow.Craete(_itemModel, parent, null);
            }
        }

        /// <summary>
        /// Shows or hides the optional info panel, with a page sound when showing. It does nothing
        /// if the panel is unassigned.
        /// </summary>
        void ToggleInfo(bool isOn)
        {
            if (_goInfo == null) return;

            if (isOn)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.FlipPage);
            }
            _goInfo.SetActive(isOn);
        }
    }

}
