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

        public static GettingMaterialResourceView _Instance;

        [SerializeField] private ItemIcon _itemIcon;
        [SerializeField] private Text _itemNameText;
        [SerializeField] private Text _countText;
        [SerializeField] private Transform _listRoot;
        [SerializeField] private GettingMaterialResourceItem _itemPrefab;
        [SerializeField] private Button _closeButton;

        private HeroModel _heroModel;
        private ItemModel _itemModel;

        public HeroModel HeroModel
        {
            get { return _heroModel; }
        }

        /// <summary>Opens the popup under parent for item; needNum is shown beside the count owned when showNeed.</summary>
        public static GettingMaterialResourceView CreatePanel(HeroModel heroModel, ItemModel itemModel, Transform parent, int needNum, bool showNeed = true)
        {
            if (_Instance != null)
                _Instance.CloseView();
            GameObject go = Object.Instantiate(Resources.Load<GameObject>(PrefabPath));
            go.transform.SetParent(parent, false);
            GettingMaterialResourceView view = go.GetComponent<GettingMaterialResourceView>();
            view.Init(heroModel, itemModel, needNum, showNeed);
            return view;
        }

        void Awake()
        {
            _Instance = this;
            if (_closeButton != null)
                _closeButton.onClick.AddListener(CloseView);
        }

        void OnDestroy()
        {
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
            int owned = OwnedCount(itemModel);
            if (_countText != null)
                _countText.text = showNeed ? string.Format("{0}/{1}", owned, needNum) : owned.ToString();

            List<BaseLootSourceData> sources = FindSources(itemModel);
            for (int i = 0; i < sources.Count; i++)
            {
                GameObject row = Utils.AddChild(_listRoot.gameObject, _itemPrefab.gameObject);
                row.GetComponent<GettingMaterialResourceItem>().InitItemView(sources[i], i);
            }
        }

        private static int OwnedCount(ItemModel itemModel)
        {
            ItemModel owned = SingletonBase<BagModel>.Instance.GetItem(itemModel.Id, itemModel.Type);
            return owned != null ? owned.Amount : 0;
        }

        /// <summary>The sources of the item, story drops first.</summary>
        private static List<BaseLootSourceData> FindSources(ItemModel itemModel)
        {
            if (itemModel is ShardModel)
                return ((ShardModel)itemModel).FindShardLootSource();
            if (itemModel is MaterialModel)
                return ((MaterialModel)itemModel).FindMaterialSource();
            if (itemModel is MiscModel)
                return ((MiscModel)itemModel).FindMiscSource();
            List<BaseLootSourceData> list = new List<BaseLootSourceData>();
            List<OtherLootData> other = OtherLootData.FindLoot(itemModel.Type, itemModel.Id);
            if (other != null)
                list.AddRange(other.ToArray());
            return list;
        }

        public void CloseView()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            Destroy(gameObject);
            if (_Instance == this)
                _Instance = null;
        }
    }
}
