/*
 * A drop-down filter of character types for the character list. In office mode it builds one
 * TypeItemButton per CharacterTypeTemplate, but only once. It then selects ALL through
 * TypeItemButton.SelectItemEvent and labels the header with the first template's name. In team
 * selection mode it points at the other scroll area and hides the background. ShowSelection
 * switches between collapsed and expanded: it resizes bg between two heights, swaps the arrow
 * icons, and shows the current scroll area and the Blocker. InitView must run before any
 * ShowSelection call, because it sets currentScrollRect.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px.Office
{
    public class CharacterTypeView : MonoBehaviour
    {
        [SerializeField]
        private RectTransform bg;

        public Text SelectClassText;

        [SerializeField]
        private Button allTypeButton;
        
        [SerializeField]
        private GameObject allTypeTopIcons;

        [SerializeField]
        private GameObject allTypeTopIconx;

        [SerializeField]
        private Transform scrollRect;

        [SerializeField]
        private Transform Items;

        [SerializeField]
        private Button Blocker;
        

        [Header("选角色组队相关")]

        [SerializeField]
        private ToggleGroup toggleGroup;
        [SerializeField]
        private Transform slectTeamScrollRect;
        
        [SerializeField]
        private Transform slectTeamItem;

        /// <summary>
        /// 玩家选择的类型
        /// </summary>
        [SerializeField]
        private GameObject typeItemButtonPrefab;
        
        /// <summary>
        /// Tracks whether the list is expanded; ShowSelection keeps it in sync.
        /// </summary>
        private bool isExpand = false;

        /// <summary>
        /// Background height when collapsed; bgOriginHeight below is the expanded height.
        /// </summary>
        private int bgHeight = 76;

        private int bgOriginHeight = 842;

        private List<GameObject> itemsObjects = new List<GameObject>();
        private List<GameObject> selectTeamItemsObjects = new List<GameObject>();

        GameObject currentScrollRect;

        /// <summary>
        /// Keeps the type buttons from being built twice across repeated InitView calls.
        /// </summary>
        private bool isInitedScrollRect;
        private bool isInitedSlectTeamScrollRect;

        private void Start()
        {
            allTypeButton.onClick.AddListener(OnAllTypeButtonClick);
            Blocker.onClick.AddListener(OnBlockerClick);
            Blocker.gameObject.SetActive(false);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public void InitView(bool isOffice)
        {
            //点击客栈的时候
            if (isOffice)
            {
                // Must be set before InitScrollRect, since that method ends in ShowSelection,
                // which reads it.
                currentScrollRect = scrollRect.gameObject;
                slectTeamScrollRect.gameObject.SetActive(false);
                
                //顶部导航相关属性
                if (!isInitedScrollRect)
                {
                    isInitedScrollRect = true;
                    InitScrollRect();
                }
                CharacterTypeTemplate[] CharacterTypeTemplateList = SingletonBase<HeroManagerModel>.Instance.CharacterTypeTemplateList;
                // With no templates, the label keeps its previous text.
                if (CharacterTypeTemplateList.Length > 0)
                {
                    SelectClassText.text = CharacterTypeTemplateList[0].Name;
                }
                // Resets the filter to ALL each time the office view opens.
                TypeItemButton.SelectItemEvent.Invoke((int)CharacterTypes.ALL);
                bg.gameObject.SetActive(true);

            }
            else
            {
                currentScrollRect = slectTeamScrollRect.gameObject;

                scrollRect.gameObject.SetActive(false);
                bg.gameObject.SetActive(false);
            }
            // Hides the scroll area, but leaves isExpand, the Blocker and the bg height as they
            // were.
            currentScrollRect.SetActive(false);
        }


        /// <summary>
        /// 初始化顶部选项区域
        /// </summary>
        private void InitScrollRect()
        {
            bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgHeight);
            scrollRect.gameObject.SetActive(true);
            CharacterTypeTemplate[] CharacterTypeTemplateList = SingletonBase<HeroManagerModel>.Instance.CharacterTypeTemplateList;
	        float height = 0;
	        for (int i = 0; i < CharacterTypeTemplateList.Length; i++)
	        {
                GameObject item = Utils.AddChild(Items.gameObject, typeItemButtonPrefab);
                item.transform.localPosition = Vector3.zero;

		        Sprite icon = Resources.Load<Sprite>(Const.CharacterTypeSprite +CharacterTypeTemplateList[i].Icon);
		        item.GetComponent<TypeItemButton>().InitTypeItemButton(CharacterTypeTemplateList[i].Id, icon,CharacterTypeTemplateList [i].Name);
                // The row height comes from the last item's preferred height. With no templates it
                // stays 0.
                if (i == CharacterTypeTemplateList.Length-1)
		        {
			        height = item.GetComponent<LayoutElement>().preferredHeight;
		        }
                itemsObjects.Add(item);
            }

            TypeItemButton.SelectItemEvent.Invoke((int)CharacterTypes.ALL);

            // For example, rows 60 high with 4 templates give 60 × 9 = 540.
            float totalHeight = height * (CharacterTypeTemplateList.Length + 5);
            Items.GetComponent<RectTransform>().sizeDelta = new Vector2(Items.GetComponent<RectTransform>().sizeDelta.x, totalHeight);
            ShowSelection(false);
        }
        
        private void OnDisable()
        {
            
        }

        public void OnAllTypeButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            // Toggles between expanded and collapsed.
            ShowSelection(!isExpand);
        }

        public void ShowSelection(bool isShow)
        {
            isExpand = isShow;
            if (isExpand)
            {
                bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgOriginHeight);
                allTypeTopIcons.SetActive(true);
                allTypeTopIconx.SetActive(false);
            }
            else
            {
                bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgHeight);
                allTypeTopIcons.SetActive(false);
                allTypeTopIconx.SetActive(true);
            }

            currentScrollRect.gameObject.SetActive(isExpand);
            // The Blocker is shown only while expanded, and clicking it collapses the list.
            Blocker.gameObject.SetActive(isExpand);
        }

        private void OnBlockerClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0);
            this.ShowSelection(false);
        }
    }
}
