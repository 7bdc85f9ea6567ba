/*
 * Runs a review-for-reward activity: a button sends the claim request and, on success, opens an
 * app store page, and the rewards are shown when the app regains focus. InitView reads the first
 * entry for TypeId, shows the store button only while that entry is not gotten, refills the reward
 * icons from the template and loads the banner picture. Claimed rewards wait in Rewards between
 * the request and the focus return, so the reward window appears after the player comes back.
 */
using System.Collections.Generic;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ReviewsGiftBagActivityView : BaseActivityView
    {
        [SerializeField] private Button GotoStoreButton;
        [SerializeField] private Button GetRewardButton;
        [SerializeField] private Transform rewardParent;
        [SerializeField] private Image _pic;
        private Texture _loadedTexture;
        private ActivityData _data;
        /// <summary>
        /// Filled by a successful claim and cleared once the reward window opens, so the window
        /// shows once per claim.
        /// </summary>
        private List<ItemModel> Rewards;
        
        void Awake()
        {
            _pic.enabled = false;
        }
        private void Start()
        {
            GotoStoreButton.onClick.AddListener(GotoStoreBtn_Click);
            GetRewardButton.onClick.AddListener(GetRewardButton_Click);

        }

        private void GetRewardButton_Click()
        {
           
        }

        void OnApplicationFocus(bool focusStatus)
        {
            // Losing focus does nothing; only regaining it may show the held rewards.
            if (!focusStatus)
            {
                return;
            }
            Debug.Log("应用程序获得了焦点 ， 被激活了！！！！      ");
            if (Rewards != null && Rewards.Count > 0)
            {
                GeneralView.OpenRewardWindow(TxtConst.ActivityGetRewardWindowTitle, Rewards.ToArray(), null);
                Rewards = null;
            }
        }

        private void GotoStoreBtn_Click()
        {   
            // The claim is sent first; the store page opens only after the server reports success.
            SingletonBase<ActivityModel>.Instance.ActivityGet(TypeId, 0, (success, reward, tips) =>
            {
                if (success)
                {
                    // Marking the entry gotten and hiding both buttons stops a second claim before
                    // InitView runs again.
                    _data.Gotten = true;                  
                    GotoStoreButton.gameObject.SetActive(false);
                    GetRewardButton.gameObject.SetActive(false);
                    Rewards = reward;
                    Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.game");
                }
                else
                {
                    // On failure the buttons stay visible and the returned tips text is shown.
                    TipsUtility.WarningTips(tips, null);
                }
            });            
        }

        public void InitView()
        {
            _data = SingletonBase<ActivityModel>.Instance.GetGeneralActivityDataListByTypeId(TypeId)[0];

            // GetRewardButton is hidden in both branches; only the store button depends on the
            // entry state.
            if (_data.GetStatus == GetStatus.Gotten)
            {
                GotoStoreButton.gameObject.SetActive(false);
                GetRewardButton.gameObject.SetActive(false);
            }
            else
            {
                GotoStoreButton.gameObject.SetActive(true);
                GetRewardButton.gameObject.SetActive(false);
                
            }
            // Each InitView gives the earlier reward icons back to the pool before adding the set again.
            for (int i = rewardParent.childCount - 1; i >= 0; i--)
            {
                ItemIcon.Despawn(rewardParent.GetChild(i));
            }
            for (int i = 0; i < _data.Template.Reward.Count; i++)
            {
                var icon =ItemIcon.CreateIcon(_data.Template.Reward[i], rewardParent , true);
                // A LayoutElement asks any parent layout for a 140 by 140 cell for each icon.
                var layout = icon.gameObject.AddComponent<LayoutElement>();
                layout.preferredHeight = 140;
                layout.preferredWidth = 140;
            }

            var urlList = SingletonBase<TemplateCenter>.Instance.GetActivityPictureByTypeId(TypeId);
            StartCoroutine(NetHttpUtil.GetLocalTexture(urlList[0], OnPicLoadSuccess));
            
            
        }

        private void OnPicLoadSuccess(Texture texture)
        {
            _loadedTexture = texture;
            if (_pic.sprite == null)
            {
                _pic.sprite = Sprite.Create((Texture2D)texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 0));
            }
            _pic.enabled = true;
            _pic.SetNativeSize();
        }

        void OnDestroy()
        {
            if (_loadedTexture != null)
            {
                GameObject.Destroy(_loadedTexture);
            }
        }


        /// <summary>
        /// 通用活动领取成功反馈msg
        /// </summary>
        private void OnGetLuxuryAward(ResponseInfo info, int num)
        {
            if (info.Status == RequestStatus.SUCCESS)
            {
                ActivityView.NetRefreshDots(InitView);
                TipsUtility.WarningTips(TxtConst.ReviewsGiftbagActiviRewardSuccTips, null);
            }
            else
            {
                TipsUtility.WarningTips(info.Msg, null);
            }
            InitView();
        }
        public override void RefreshDataByTypeId(int typeId)
        {
            TypeId = typeId;
            InitView();
        }
    }


}
