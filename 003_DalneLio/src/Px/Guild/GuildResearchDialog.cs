/*
 * Dialog for spending coin or diamond on one research entry. Craete instantiates it under a
 * parent, and InitView stores the data, model and close callback, then draws the gains and costs
 * for both currencies. The level type shows today's guild experience; other types show remaining
 * research times. Each button sends a research request with a diamond flag. NetCallBackHandler
 * redraws on success, refreshes guild info on limit errors, and closes the research root view if
 * the player left the guild.
 */
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine.UI;

namespace DalneLio.Px.Guild
{
    public class GuildResearchDialog : MonoBehaviour
    {
        [SerializeField] private Text coinUpExpText;
        [SerializeField] private Text coinUpContributeText;
        [SerializeField] private Text coinCostText;

        [SerializeField] private Text diamondUpExpText;
        [SerializeField] private Text diamondUpContributeText;
        [SerializeField] private Text diamondCostText;

        [SerializeField] private Button closeButton;
        [SerializeField] private Button coinButton;
        [SerializeField] private Button diamondButton;

        public GameObject levelNode;
        public Slider TodayExpSlider;
        public Text TodayExpText;

        public GameObject playNode;
        public Text playTimesText;

        private GuildModel _guildModel;
        private GuildResearchData _guildResearchData;

        private UnityEngine.Events.UnityAction closeCallBack;


        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            coinButton.onClick.AddListener(CoinButtonClick);
            diamondButton.onClick.AddListener(DiamondButtonClick);
        }

        /// <summary>
        /// SetParent with false keeps the prefab's local layout. InitView runs right after, so the
        /// fields UpdateView reads are set before the first draw.
        /// </summary>
        public static void Craete(Transform parent, GuildResearchData guildResearchData, GuildModel guildModel, UnityEngine.Events.UnityAction closeCallBack)
        {
            GameObject prefab = Resources.Load<GameObject>("Guild/GuildResearchDialog");
            GameObject obj = Instantiate(prefab);
            obj.transform.SetParent(parent, false);
            obj.GetComponent<GuildResearchDialog>().InitView(guildResearchData, guildModel, closeCallBack);
        }

        public void InitView(GuildResearchData guildResearchData, GuildModel guildModel, UnityEngine.Events.UnityAction closeAction)
        {
            _guildModel = guildModel;
            closeCallBack = closeAction;
            _guildResearchData = guildResearchData;
            UpdateView();
        }

        private void UpdateView()
        {
            // Gains get an x prefix, so a GoldExp of 10 shows as x10; costs show the bare number.
            coinUpExpText.text = string.Format("x{0}", _guildResearchData.GoldExp);
            coinUpContributeText.text = string.Format("x{0}", _guildResearchData.GoldReward);
            coinCostText.text = _guildResearchData.GoldCost.ToString();

            diamondUpExpText.text = string.Format("x{0}", _guildResearchData.DiamondExp);
            diamondUpContributeText.text = string.Format("x{0}", _guildResearchData.DiamondReward);
            diamondCostText.text = _guildResearchData.DiamondCost.ToString();

            SetUIState();
        }

        private void SetUIState()
        {
            // GUILD_LEVEL research shows the day's guild experience progress; every other type
            // shows how many research times are left.
            if (_guildResearchData.Type == GuildResearchTypes.GUILD_LEVEL)
            {
                levelNode.SetActive(true);
                playNode.SetActive(false);

                // Fraction of today's cap; for example, TodayExp 40 of TodayMaxExp 200 gives 0.2.
                TodayExpSlider.value = _guildModel.TodayExp*1.0f/_guildModel.TodayMaxExp;
                TodayExpText.text = string.Format("{0}/{1}", _guildModel.TodayExp, _guildModel.TodayMaxExp);

            }
            else
            {
                levelNode.SetActive(false);
                playNode.SetActive(true);
                var temp = string.Format("{0}/{1}", _guildModel.LastResearchTimes, _guildModel.ResearchMaxTimes);
                // The count shows in red when zero times are left, otherwise in green.
                playTimesText.text = _guildModel.LastResearchTimes == 0 ? DataConvertUtility.SetRedColor(temp) : DataConvertUtility.SetGreenColor(temp);
            }

            //如果次数不够，改变按钮的变灰显示
            if (_guildModel.LastResearchTimes == 0)
            {
                coinButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
                diamondButton.GetComponent<Image>().material = Const.GetUIGrayMaterial();
            }
            else
            {
                coinButton.GetComponent<Image>().material = null;
                diamondButton.GetComponent<Image>().material = null;
            }

        }

        private void CloseButtonClick()
        {
            // Runs the callback first, so the caller can refresh its views before this object is
            // destroyed.
            closeCallBack.SafeInvoke();
            Destroy(this.gameObject);
        }

        private void CoinButtonClick()
        {
            // The second argument picks the currency: false for coin here, true for diamond below.
            // Both requests share one handler.
            SingletonBase<GuildModel>.Instance.GuildResearch(_guildResearchData.Type, false, NetCallBackHandler);
        }

        private void DiamondButtonClick()
        {
            SingletonBase<GuildModel>.Instance.GuildResearch(_guildResearchData.Type, true, NetCallBackHandler);
        }

        private void NetCallBackHandler(ResponseInfo responseInfo)
        {
            switch (responseInfo.Status)
            {
                // Redraws from the stored data and model, so the remaining times and button state
                // are drawn again after the request.
                case RequestStatus.SUCCESS:
                    UpdateView();
                    TipsUtility.WarningTips(TxtConst.AddResearchSuccessTips);
                    break;
                case RequestStatus.CLIENT_FORBIDDEN:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    break;
                case RequestStatus.GUILD_RESEARCH_DAY_LIMIT:
                case RequestStatus.GUILD_RESEARCH_FULL:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    // Requests the guild info again to pick up fresh limits; on SUCCESS that
                    // response only redraws, other statuses come back to this handler.
                    SingletonBase<GuildModel>.Instance.GuildInfo(info =>
                    {
                        if (info.Status == RequestStatus.SUCCESS)
                            UpdateView();
                        else
                            NetCallBackHandler(info);
                    });
                    break;
                // Leaving the guild closes the whole research root view.
                case RequestStatus.OUT_GUILD:
                    TipsUtility.WarningTips(TxtConst.GuildOutGuildTips);
                    GuildResearchRootView.Instance.CloseButtonClick();
                    break;
                default:
                    TipsUtility.WarningTips(responseInfo.Msg);
                    Debug.LogError("不应该出现这个错误码");
                    break;
            }
        }

    }
}
