/*
 * Handles one potion slot on the experience panel. A tap applies one potion through the handle
 * view. Holding the slot sets isCan, and Update then applies potions repeatedly at a shrinking
 * interval until the pointer lifts or stock runs out. Slots with no stock are greyed and ignore
 * input, and no use is made for a locked hero.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;
using DalneLio;
using DG.Tweening;

namespace DalneLio.Px
{
    [RequireComponent(typeof(LongPress))]
    public class HollywoodMiscItemView : MonoBehaviour
    {

        [SerializeField]
        private Text _nameText;
        [SerializeField]
        private LongPress longPressButton;
        [SerializeField]
        private ItemIcon _itemIcon;
        private HollywoodAttributeHandleView _handleView;
        /// <summary>
        /// True when the item amount is zero or less; it blocks taps and long presses.
        /// </summary>
        private bool isAddState;
        private HollywoodItemModel _temModel;

        /// <summary>
        /// Time since the last repeated use during a hold.
        /// </summary>
        private float timeVariable = 0;
        /// <summary>
        /// Current wait between repeats; it starts at timeSpanMax and is reset to it on pointer up.
        /// </summary>
        private float timeSpan = 0.4f;
        private float timeSpanMax = 0.4f;
        private float timeSpanMin = 0.03f;
        /// <summary>
        /// True while a long press is held on a slot with stock; Update acts only while it is set.
        /// </summary>
        private bool isCan = false;

        private int _index;

        private void Awake()
        {
            longPressButton.onClick.AddListener(OnExpPotionItemClick);
            longPressButton.onLongPress.AddListener(OnExpPotionItemLongPress);
            longPressButton.onPointUP.AddListener(OnPointUP);
        }


        public void InitItem(HollywoodAttributeHandleView handleView, HollywoodItemModel itemModel, int index)
        {
            _temModel = itemModel;
            _handleView = handleView;
            _index = index;
            UpdateView(itemModel);
        }

        public void UpdateView(HollywoodItemModel itemModel)
        {
            _temModel = itemModel;
            _nameText.text = _temModel.Name;
            // After Init, the icon's own LongPress is switched off so only this slot's LongPress
            // takes input.
            _itemIcon.Init(_temModel, true, null);
            //关闭itemIcon的 itemIcon的点击功能
            _itemIcon.GetComponent<LongPress>().enabled = false;
            UpdateRemainingNum(_temModel);
        }

        public void UpdateRemainingNum(HollywoodItemModel miscModel)
        {
            _temModel = miscModel;
            // Running out of stock also ends a hold, so the repeats stop at the last potion.
            if (_temModel.Amount <= 0)
            {
                isCan = false;

            }

            if (_temModel.Amount <= 0)
            {
                isAddState = true;
                _nameText.text = _temModel.Name.SetGrayColor();
                gameObject.SetChildUIToGrayColor();


            }
            else
            {
                isAddState = false;
                gameObject.SetChildUIToNormalColor();
            }
        }

        private void OnExpPotionItemClick(GameObject obj)
        {
            if (isAddState)
            {
                return;
            }
            
            if(_handleView._heroModel.UnlockStatus != HeroUnlockStatus.Unlocked)
            {
                return;
            }



            _handleView.OnExpPotionItemClick(_temModel.Id, _index);

        }
         
        private void OnExpPotionItemLongPress(GameObject obj)
        {
            if (isAddState)
            {
                isCan = false;
                return;
            }

            isCan = true;
        }

        private void OnPointUP(GameObject obj)
        {
            timeSpan = timeSpanMax;
            isCan = false;
        }

        private void Update()
        {
            if (isCan)
            {


                // A hold on a locked hero's slot waits without counting time.
                if (_handleView._heroModel.UnlockStatus != HeroUnlockStatus.Unlocked)
                {
                    return;
                }


                timeVariable += Time.deltaTime;
                // Each repeat cuts the interval by 0.05 while it is at least timeSpanMin: 0.4,
                // 0.35, 0.3 and so on through the hold.
                if (timeVariable >= timeSpan)
                {
                    timeVariable = 0;
                    _handleView.UseExpMis(_temModel.Id, _index);
                    if (timeSpan >= timeSpanMin)
                    {
                        timeSpan -= 0.05f;
                    }
                }
            }
        }
    }
}
