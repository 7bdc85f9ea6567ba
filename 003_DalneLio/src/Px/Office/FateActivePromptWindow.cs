/*
 * Shows a popup listing the fate combinations that one hero's activation triggered. CeateWindow
 * loads the prefab, calls InitView on it and parents it under the GeneralView singleton. InitView
 * fills the hero portrait and name and adds one FateActivePromptItem row per KarmaTemplate. On
 * enable the red and blue panels slide in, and the close button appears only after the blue slide
 * ends; clicking it runs the stored close callback and destroys the window.
 */
using System.Collections.Generic;
using DalneLio.Px.Office;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
namespace DalneLio.Px.Office
{
	[AddComponentMenu("DalneLio/Px/Office/ FateActivePromptWindow ")]
	public class FateActivePromptWindow : MonoBehaviour
    {
        [SerializeField]
        private Canvas canvasCom;
        [SerializeField]
        private Transform redNode;
        [SerializeField]
        private Transform blueNode;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Image roleFeatureImage;
        [SerializeField]
        private Text roleNameText;
        [SerializeField]
        private GameObject FateActivePromptItemPrefab;
        [SerializeField]
        private RectTransform contentRectTransform;

        private UnityAction _closeCallBack;
		private void Awake()
		{
			canvasCom.worldCamera = Camera.main;
		}

        private void OnEnable()
        {
            // Hidden so the window cannot be closed while the entry slide is still playing.
            closeButton.gameObject.SetActive(false);
            RectTransform rectNode1 = redNode.GetComponent<RectTransform>();
            // From() makes the tween start 100 units above the current anchored position and end
            // at it, over 0.5 seconds; the blue node below does the same from 100 units below.
            rectNode1.DOAnchorPos(new Vector2(rectNode1.anchoredPosition.x, rectNode1.anchoredPosition.y + 100),
                0.5f).From();
            RectTransform rectNode2 = blueNode.GetComponent<RectTransform>();
            rectNode2.DOAnchorPos(new Vector2(rectNode2.anchoredPosition.x, rectNode2.anchoredPosition.y - 100), 0.5f).From().
                OnComplete(()=>
                {
                    closeButton.gameObject.SetActive(true);
                }
                );
        }

        private void Start()
        {
            canvasCom.worldCamera = Camera.main;
            closeButton.onClick.AddListener(() =>
            {
                // The callback field is read when the button is clicked, not when the listener is
                // added, so it is the one InitView stored.
                _closeCallBack.SafeInvoke();
                Destroy(this.gameObject);
            });
        }

        /// <summary>
        /// 生成界面
        /// </summary>
        /// <returns>缘分激活提示窗口</returns>
        public static GameObject CeateWindow(int activeHeroId,List<KarmaTemplate> karmaTemplates,UnityAction closeCallBack)
        {
            GameObject tempObj =
                Instantiate(Resources.Load<GameObject>(Const.FateActiveWindowPath)) as GameObject;
            tempObj.GetComponent<FateActivePromptWindow>().InitView(activeHeroId,karmaTemplates, closeCallBack);
            // Parented after InitView, with no worldPositionStays argument, so the window keeps
            // its world placement under the GeneralView transform.
            tempObj.transform.SetParent(Singleton<GeneralView>.Instance.transform);
            return tempObj;
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        /// <param name="activeHeroId">被动英雄Id</param>
        /// <param name="karmaTemplates">需要显示的缘分组合模板数据列表</param>
        private void InitView(int activeHeroId, List<KarmaTemplate> karmaTemplates,UnityAction closeCallBack)
        {
            // Stored before the empty check so the close button still runs the callback when there
            // is nothing to list; with a null or empty list the portrait and name stay as in the
            // prefab.
            _closeCallBack = closeCallBack;
            if(karmaTemplates == null || karmaTemplates.Count <= 0)
                return;
            CharacterTemplate mainCharacterTemplate = SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[activeHeroId];
            roleFeatureImage.sprite = Resources.Load<Sprite>(Const.CharacterFeatureSprite + mainCharacterTemplate.Feature);
            roleNameText.text = mainCharacterTemplate.Name;
            for (int i = 0; i < karmaTemplates.Count; i++)
            {
                GameObject tempObj = GameObject.Instantiate(FateActivePromptItemPrefab) as GameObject;
                tempObj.transform.SetParent(contentRectTransform, false);
                tempObj.GetComponent<FateActivePromptItem>().InitItem(activeHeroId, karmaTemplates[i]);
            }
            VerticalLayoutGroup horizontalOrVerticalLayoutGroup =
                contentRectTransform.GetComponent<VerticalLayoutGroup>();
            // Content height is the row count times the layout spacing, e.g. 3 templates with
            // spacing 120 give 360; the width is kept.
            contentRectTransform.sizeDelta = new Vector2(contentRectTransform.sizeDelta.x,karmaTemplates.Count*horizontalOrVerticalLayoutGroup.spacing);
        }
    }
}
