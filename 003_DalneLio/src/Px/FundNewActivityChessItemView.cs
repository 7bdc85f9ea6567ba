/*
 * Shows one crowdfunding entry: its Info text, plus either a closed or an opened object chosen by
 * the entry's GetStatus.
 */
using DalneLio.Px.Net;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 众筹活动单项视图
    /// </summary>
    public class FundNewActivityChessItemView : MonoBehaviour
    {
        public GameObject closeObj;
        public GameObject openObj;
        public Text requireText;

        private ActivityCrowdfundingData _data;

        /// <summary>
        /// 初始化单项视图
        /// </summary>
        /// <param name="data">视图对应的众筹信息</param>
        public void InitView(ActivityCrowdfundingData data)
        {
            this._data = data;
            this.requireText.text = this._data.Info;
            // Only Gotten shows the opened object. GetAble, UnableGet and NotGet all show the
            // closed one, and any other status leaves both objects as they were.
            switch (this._data.GetStatus)
            {
                case GetStatus.GetAble:
                    this.closeObj.SetActive(true);
                    this.openObj.SetActive(false);
                    break;
                case GetStatus.UnableGet:
                case GetStatus.NotGet:
                    this.closeObj.SetActive(true);
                    this.openObj.SetActive(false);
                    break;
                case GetStatus.Gotten:
                    this.closeObj.SetActive(false);
                    this.openObj.SetActive(true);
                    break;
            }
        }
    }
}
