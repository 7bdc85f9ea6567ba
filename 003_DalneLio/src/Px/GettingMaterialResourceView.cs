/*
 * Opens a popup that shows an item, how many the player owns, and one row per place the item can
 * be had. CreatePanel closes any popup already open before it instantiates the prefab and runs
 * Init. Init fills the icon, name and count, then builds the source rows. For a hero's shards it
 * also shows two exchange buttons, and the count is redrawn after each successful exchange. The
 * static _Instance is set in Awake and cleared either by CloseView or by OnDestroy, and it always
 * points at the newest popup.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    using Item;

    /// <summary>
    /// The popup that tells where a material, shard or item can be had: the item with the count
    /// owned (and needed), and one row per source (story acts that drop it, other places).
    /// One popup is open at a time.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ GettingMaterialResourceView ")]
    public class GettingMaterialResourceView : MonoBehaviour
    {
        private const string PrefabPath = "Common/GettingMaterialResourceView";

        /// <summary>
        /// Only the newest popup is stored here; CreatePanel reads it to close the earlier popup.
        /// </summary>
        public static GettingMaterialResourceView _Instance;

        [SerializeField] private ItemIcon _itemIcon;
        [SerializeField] private Text _itemNameText;
        [SerializeField] private Text _countText;
        [SerializeField] private Transform _listRoot;
        [SerializeField] private GettingMaterialResourceItem _itemPrefab;
        [SerializeField] private Button _closeButton;
        // A hero's shards: universal shards turn into them, 1 or 10 at a time (View-Office/OAUniversalShardExchange1, 10).
        [SerializeField] private Button _exchangeOneButton;
        [SerializeField] private Button _exchangeTenButton;

        /// <summary>
        /// Stays null when the popup is opened without a hero, and the exchange buttons are hidden
        /// in that case.
        /// </summary>
        private HeroModel _heroModel;
        private ItemModel _itemModel;
        private int _needNum;
        private bool _showNeed;

        public HeroModel HeroModel
        {
            get { return _heroModel; }
        }

        /// <summary>Opens the popup under parent for item; needNum is shown beside the count owned when showNeed.</summary>
        public static GettingMaterialResourceView CreatePanel(HeroModel heroModel, ItemModel itemModel, Transform parent, int needNum, bool showNeed = true)
        {
            // The earlier popup plays its close sound and is destroyed at the end of the frame;
            // CloseView also clears _Instance before the new popup's Awake sets it again.
            if (_Instance != null)
                _Instance.CloseView();
            GameObject go = Object.Instantiate(Resources.Load<GameObject>(PrefabPath));
            go.transform.SetParent(parent, false);
            GettingMaterialResourceView view = go.GetComponent<GettingMaterialResourceView>();
            // Awake has already run inside Instantiate, so the button listeners exist before Init
            // fills the view.
            view.Init(heroModel, itemModel, needNum, showNeed);
            return view;
        }

        void Awake()
        {
            _Instance = this;
            if (_closeButton != null)
                _closeButton.onClick.AddListener(CloseView);
            if (_exchangeOneButton != null)
                _exchangeOneButton.onClick.AddListener(() => ExchangeShard(1));
            if (_exchangeTenButton != null)
                _exchangeTenButton.onClick.AddListener(() => ExchangeShard(10));
        }

        void OnDestroy()
        {
            // A popup closed by CreatePanel is destroyed only after the new popup's Awake has
            // replaced _Instance, so this check keeps the newer popup registered.
            if (_Instance == this)
                _Instance = null;
        }

        private void Init(HeroModel heroModel, ItemModel itemModel, int needNum, bool showNeed)
        {
            _heroModel = heroModel;
            _itemModel = itemModel;
            if (_itemIcon != null)
                _itemIcon.Init(itemModel, false, null);
            if (_itemNameText != null)
                _itemNameText.text = itemModel.Name;
            _needNum = needNum;
            _showNeed = showNeed;
            ShowCount();
            // ExchangeShard calls into _heroModel, so the buttons are shown only when the item is
            // a shard and a hero was given.
            bool canExchange = itemModel is ShardModel && heroModel != null;
            if (_exchangeOneButton != null)
                _exchangeOneButton.gameObject.SetActive(canExchange);
            if (_exchangeTenButton != null)
                _exchangeTenButton.gameObject.SetActive(canExchange);

            // Init runs once per popup, so the rows are added to an empty list and never twice.
            List<BaseLootSourceData> sources = FindSources(itemModel);
            for (int i = 0; i < sources.Count; i++)
            {
                GameObject row = Utils.AddChild(_listRoot.gameObject, _itemPrefab.gameObject);
                row.GetComponent<GettingMaterialResourceItem>().InitItemView(sources[i], i);
            }
        }

        private void ShowCount()
        {
            int owned = OwnedCount(_itemModel);
            if (_countText != null)
                _countText.text = _showNeed ? string.Format("{0}/{1}", owned, _needNum) : owned.ToString();
        }

        /// <summary>Turns universal shards into the hero's shards (the model caps times at the universal shards held).</summary>
        private void ExchangeShard(int times)
        {
            // The count is redrawn only when the exchange succeeds; otherwise the model's tip text
            // is shown as a warning.
            _heroModel.ExchangeShard(times, (isSuccess, tips) =>
            {
                if (isSuccess)
                    ShowCount();
                else
                    TipsUtility.WarningTips(tips);
            });
        }

        private static int OwnedCount(ItemModel itemModel)
        {
            // The bag is searched by both id and type; an item not in the bag counts as 0.
            ItemModel owned = SingletonBase<BagModel>.Instance.GetItem(itemModel.Id, itemModel.Type);
            return owned != null ? owned.Amount : 0;
        }

        /// <summary>The sources of the item, story drops first.</summary>
        private static List<BaseLootSourceData> FindSources(ItemModel itemModel)
        {
            // The first type that matches decides which source lookup is used, and only items of
            // none of these types fall back to OtherLootData.
            if (itemModel is ShardModel)
                return ((ShardModel)itemModel).FindShardLootSource();
            if (itemModel is MaterialModel)
                return ((MaterialModel)itemModel).FindMaterialSource();
            if (itemModel is MiscModel)
                return ((MiscModel)itemModel).FindMiscSource();
            List<BaseLootSourceData> list = new List<BaseLootSourceData>();
            List<OtherLootData> other = OtherLootData.FindLoot(itemModel.Type, itemModel.Id);
            // A null result from OtherLootData gives an empty list, so no rows are built.
            if (other != null)
                list.AddRange(other.ToArray());
            return list;
        }

        public void CloseView()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Destroy takes effect at the end of the frame; clearing _Instance now stops
            // CreatePanel from closing this popup a second time.
            Destroy(gameObject);
            if (_Instance == this)
                _Instance = null;
        }
    }
}
