/*
 * One row in the material source list. It shows either a story act source or a generic source, and
 * its button navigates there and then closes the source view. InitItemView picks a branch by the
 * data's Type and keeps the data for OnClick, which switches on the same Type. Only Story and
 * Other are handled; other types log an error.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class GettingMaterialResourceItem :MonoBehaviour
	{
	    #region ViewCode
	    [SerializeField]
        private Button gotoButton;

	    [SerializeField]
        private Text itemNameText;
	    
        [SerializeField]
        private Text zhuxianNameText;
	    
        [SerializeField]
        private Text zhuxianRemainTimesText;

		[SerializeField]
		private Text otherInfoText;

        //根据类型显示不同节点
		public GameObject zhuxianNode;
		public GameObject otherNode;
		public GameObject gotoObj;

		[SerializeField]
        private GameObject lockObj;
	    
        [SerializeField]
        private Transform rewardParent;
	    
        [SerializeField]
        private Image typeIcon;
	    #endregion

	    #region PrivateData
	    /// <summary>
	    /// Set by InitItemView; OnClick does nothing until then.
	    /// </summary>
	    private BaseLootSourceData myData;
	    #endregion

	    #region PublicData
		#endregion

		#region InternalMethod
		void Awake ()
		{
            gotoButton.onClick.AddListener(OnClick);
        }
		#endregion

		#region PublicMethod.
		public void InitItemView(BaseLootSourceData data, int index)
		{
		    myData = data;
		    
			switch (data.Type) {
                // Generic source: type icon index 2, title and info text, no lock.
                case LootSourceType.Other: 
					typeIcon.sprite = ResourcesManager.GetGetResourceIcon (2);
					InitOther (data as OtherLootData);
					otherNode.SetActive (true);
					zhuxianNode.SetActive (false);
                    
                    break;
                case LootSourceType.Story: 
					otherNode.SetActive (false);
					zhuxianNode.SetActive (true);
					ShowStoryItem(data as StoryActLootData);
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
		}

	    void InitOther(OtherLootData data)
	    {
		    lockObj.SetActive(false);
	        itemNameText.text = data.Title;
			otherInfoText.text = data.Info;
	    }

	    void UpdateRewardPreView(StoryActLootData data)
	    {
	        // Reuses existing children: surplus ones are destroyed, the rest are re-initialised,
	        // and missing ones are created. With 2 children and 4 rewards, 2 are reused and 2
	        // created; with 5 and 3, 3 are reused and 2 destroyed.
	        var list= SingletonBase<StoryManagerModel>.Instance.GetActRewardPreviewDatas(data.ActId);
	        for (int i = 0; i < rewardParent.childCount; i++)
	        {
	            GameObject obj = rewardParent.GetChild(i).gameObject;
	            if (i>= list.Count)
	            {
	                Destroy(obj);
	            }
	            else
	            {
	                ItemIcon icon = obj.GetComponent<ItemIcon>();
	                icon.Init(list[i].Item,true);
	                // Long press is turned off on every preview icon, reused or new.
	                obj.GetComponent<LongPress>().enabled = false;
	            }
	            // Reused icons get a 100×100 layout element only if they lack one, matching newly
	            // created icons.
	            if (!obj.GetComponent<LayoutElement>())
	            {
	                var layoutElement = obj.AddComponent<LayoutElement>();
	                layoutElement.preferredHeight =  100;
	                layoutElement.preferredWidth = 100;
	            }
	        }
	        // Destroy takes effect at frame end, so childCount still counts destroyed children and
	        // this loop runs only when rewards outnumber children.
	        for ( int i= rewardParent.childCount; i < list.Count; i++)
	        {
				ItemIcon icon = ItemIcon.CreateIcon(list[i].Item, rewardParent, true);
				icon.GetComponent<LongPress>().enabled = false;
				LayoutElement layoutElement = icon.gameObject.AddComponent<LayoutElement>();
				layoutElement.preferredHeight =  100;
				layoutElement.preferredWidth = 100;
	        }
        }

	    /// <summary>获取主线数据，并显示</summary>
	    /// <param name="data"></param>
	    void ShowStoryItem(StoryActLootData data)
	    {
			// The remaining-times row shows only for hard acts.
			zhuxianRemainTimesText.transform.parent.gameObject.SetActive(data.IsHard);
			StoryActData storyActData=SingletonBase<StoryManagerModel>.Instance.GetStoryActDataByActId(data.ActId);

			zhuxianNameText.text = string.Format("{0}",storyActData.Template.Name);
	        itemNameText.text = string.Format("{0} {1}", data.StoryTemplate.IndexInfo, data.StoryTemplate.Name);
	        if (data.IsHard)
	        {
	            typeIcon.sprite = ResourcesManager.GetGetResourceIcon (1);
				// Remaining = template times minus used times; 3 and 1 gives "2/3" in green, and 0
				// remaining shows red.
				int remainTimes = storyActData.Template.Times-storyActData.Times;
                int totalTimes = storyActData.Template.Times;
				string temp = string.Format("{0}/{1}", remainTimes, totalTimes);
				zhuxianRemainTimesText.text =  remainTimes != 0 ? DataConvertUtility.SetGreenColor(temp) : DataConvertUtility.SetRedColor(temp);
            }
            else
            {
				typeIcon.sprite = ResourcesManager.GetGetResourceIcon (0);
            }

	        UpdateRewardPreView(data);
	        // A locked act hides the remaining row, shows the lock and disables the goto button
	        // and its object.
	        if (data.IsLock)//未解锁
	        {
	            zhuxianRemainTimesText.transform.parent.gameObject.SetActive(false);
	            lockObj.SetActive(true);
	            gotoButton.enabled = false;
				gotoObj.SetActive(false);
	        }
	        else
	        {
	            lockObj.SetActive(false);
	            gotoButton.enabled = true;
				gotoObj.SetActive(true);
	        }
	    }
		#endregion

		#region EventHandler
		void OnClick()
	    {
			SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
		    if (myData == null)
		    {
		        return;
		    }

		    switch (myData.Type)
		    {
                case LootSourceType.Story:
		            StoryActLootData story = myData as StoryActLootData;
		            // Locked story sources do not navigate, but the view still closes below.
		            if (!story.IsLock)
		            {
		                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story,StoryMainView.CreateParam(story.StoryId, story.ActId));
		            }
                    break;
                case LootSourceType.Other:
		            OtherLootData other = myData as OtherLootData;
                    Singleton<GeneralView>.Instance.OpenNodeView(other.Goto);
		            break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
			// Closes the source view after every click with data, whichever branch ran.
			GettingMaterialResourceView._Instance.CloseView ();
	    }
		#endregion
	}
}
