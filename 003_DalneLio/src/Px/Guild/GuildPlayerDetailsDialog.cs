/*
 * Shows a detail popup for one guild applicant. Craete loads the prefab from Resources, attaches
 * it to the given parent and calls InitView. InitView fills the fields from the application
 * record, then asks GuildModel for the applicant's heroes by apply id. On success the heroes fill
 * the strongest-team slots. EXPIRED, PERMISSION_DENIED and OUT_GUILD close the popup and then
 * refresh, re-enable or close the guild hall.
 */
using UnityEngine;
using UnityEngine.UI;

using System;
using System.Collections.Generic;

namespace DalneLio.Px.Guild
{
    /// <summary>
    /// 组织申请玩家的详情界面
    /// </summary>
    public class GuildPlayerDetailsDialog : MonoBehaviour
    {
        [SerializeField]
        private Image playerIcon;

        [SerializeField]
        private Text nameText;

        [SerializeField]
        private Text levelText;

        [SerializeField]
        private Text vipText;

        [SerializeField]
        private Text recentLoginRTimeText;

        [SerializeField]
        private Text ratingText;

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Button okButton;

        [SerializeField]
        private Button addFriendButton;

        [SerializeField]
        private Button privateChatButton;

        [SerializeField]
        private List<RoleHeadItemView> strongestTeamIcons;

        private GuildRootView guildRootView;


        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            addFriendButton.onClick.AddListener(AddFriendButtonClick);
            privateChatButton.onClick.AddListener(PrivateChatButtonClick);

            // All team slots start hidden, so none shows until the detail request succeeds.
            for (int i = 0; i < strongestTeamIcons.Count; i++)
            {
                strongestTeamIcons[i].gameObject.SetActive(false);
            }
        }

        public static void Craete(Transform parent, GuildApplicationData ApplicationData)
        {
            var prefab = Resources.Load<GameObject>("Guild/GuildPlayerDetailsDialog");
            GameObject go = GameObject.Instantiate(prefab);
            // Passing false keeps the prefab's local position and scale under the new parent
            // instead of preserving its world placement.
            go.transform.SetParent(parent, false);
            go.GetComponent<GuildPlayerDetailsDialog>().InitView(ApplicationData);
        }
      
        public void InitView(GuildApplicationData ApplicationData)
        {
            // A null record leaves the prefab defaults on screen and sends no detail request.
            if (ApplicationData == null)
            {
                return;
            }
            playerIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + ApplicationData.Head);
            nameText.text = ApplicationData.Name;
            levelText.text = string.Format(TxtConst.PlayerLevel, ApplicationData.Level);
            // TxtConst.VipText is a format string that receives the VIP value.
            vipText.text = string.Format(TxtConst.VipText, ApplicationData.Vip);
            // This field is filled from the application's Time value, the same value the apply row
            // shows as its apply time.
            recentLoginRTimeText.text = TimeUtility.TimeToDate(ApplicationData.Time);
            ratingText.text = ApplicationData.Rating.ToString();
            SingletonBase<GuildModel>.Instance.GuildApplicationDetail(ApplicationData.ApplyId, NetCallBackHandle);
        }

        private void NetCallBackHandle(ResponseInfo responseInfo, List<HeroModel> lists)
        {
            // Close is called before other hall calls in these branches. Destroy only takes effect
            // at the end of the frame, so the calls after it still run.
            switch (responseInfo.Status)
            {
                case RequestStatus.SUCCESS:
                    {
        
                        ShowStrongestTeam(lists);
                    }
                    break;

                case RequestStatus.CLIENT_FORBIDDEN:
                    {
                        TipsUtility.WarningTips(responseInfo.Msg);
                    }
                    break;


                case RequestStatus.EXPIRED:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildApplicationRecordExpired);
                        CloseButtonClick();
                        // After the expiry tip, the popup closes and the hall reloads its apply
                        // list.
                        GuildHallRootView.Instance.UpdateApplyListPanel();
                    }
                    break;
                

                case RequestStatus.NEED_LEVEL:
                    {
                        TipsUtility.WarningTips(TxtConst.GuildLevelNotEnough);
                    }
                    break;

                case RequestStatus.PERMISSION_DENIED:
                    {
                        CloseButtonClick();
                        // Calls the hall's OnEnable again after closing the popup.
                        GuildHallRootView.Instance.OnEnable();
                        TipsUtility.WarningTips(TxtConst.GuildPermissionDeniedTips);
                    }
                    break;

                case RequestStatus.OUT_GUILD:
                    {
                        CloseButtonClick();
                        TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                        GuildHallRootView.Instance.CloseButtonClick();
                    }
                    break;

                default:
                    {
                        //没有定义过的
                        TipsUtility.WarningTips(responseInfo.Msg);
                        Debug.LogError("不应该出现这个错误码");
                    }
                    break;
            }

        }

        private void ShowStrongestTeam(List<HeroModel> lists)
        {
            var heroList = lists;

            // Slot i shows hero i while heroes remain, and the rest of the slots are hidden. With
            // 3 heroes and 5 slots, slots 0–2 are filled and slots 3–4 are hidden. Heroes beyond
            // the slot count are not shown.
            for (int i = 0; i < strongestTeamIcons.Count; i++)
            {
                if (i < heroList.Count)
                {
                    strongestTeamIcons[i].InitItem(heroList[i], null, false);
                    strongestTeamIcons[i].gameObject.SetActive(true);
                }
                else
                {
                    strongestTeamIcons[i].gameObject.SetActive(false);
                }
            }
        }

        private void CloseButtonClick()
        {
            // Unity's Destroy removes the object at the end of the current frame, not immediately.
            Destroy(this.gameObject);
        }

        private void OKButtonClick()
        {
            CloseButtonClick();
        }

        private void PrivateChatButtonClick()
        {
        }

        private void AddFriendButtonClick()
        {
        }


    }
}
