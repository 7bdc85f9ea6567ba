using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    /// <summary>
    /// The bag screen: the role's items of one type, a tab per type; an item's tap opens its info window.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ BagView ")]
    public class BagView : NodeView
    {
        /// <summary>
        /// The types the bag holds, in the order of the tabs.
        /// </summary>
        static readonly ItemType[] Types = { ItemType.Material, ItemType.Shard, ItemType.Misc, ItemType.HollyWood };

        [SerializeField]
        private Button BtClose;
        [SerializeField]
        private Toggle[] _typeToggles;
        [SerializeField]
        private Transform _itemRoot;

        private ItemType _type = ItemType.Material;

        private void Start()
        {
            BtClose.onClick.AddListener(OnBtClose_Click);
            for (int i = 0; i < _typeToggles.Length; i++)
            {
                var type = Types[i];
                _typeToggles[i].onValueChanged.AddListener(isOn =>
                {
                    if (isOn) ShowItems(type);
                });
            }
        }

        public void OnBtClose_Click()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            ShowItems(_type);
            callback();
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            ShowItems(_type);
            callback();
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            callback();
        }

        /// <summary>
        /// Replaces the shown icons with the bag's items of the type.
        /// </summary>
        public void ShowItems(ItemType type)
        {
            _type = type;
            for (int i = _itemRoot.childCount - 1; i >= 0; i--)
            {
                ItemIcon.Despawn(_itemRoot.GetChild(i));
            }
            var items = BagModel.Instance.GetItems(type);
            for (int i = 0; i < items.Count; i++)
            {
                ItemIcon.CreateIcon(items[i], _itemRoot);
            }
        }
    }
}
