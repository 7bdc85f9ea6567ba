/*
 * Opens and closes the VIP screen by playing its EasyAnimationBase. The first argument is false on
 * open and true on close, and the node view's callback is passed through as the last argument.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ VipMainView ")]
    public class VipMainView : NodeView
    {
        public GameObject ReceiveRewardButton;
        public GameObject VipTimeTitleText;
        public EasyAnimationBase Animation;
        public Text ReceiveDiamondNumText;
        public Text ReceiveSweptTicketNumText;
        public Text GoldBuyNumText;
        public Text PopcornBuyNumText;
        public Text StoreResetNumText;
        public Text PVPResetNumText;
        public Text PVPBuyNumText;

        /// <summary>
        /// 指定到镜头上
        /// </summary>
        void Awake()
        {
            // Binds the canvas to Camera.main, whereas the transition view uses the upper node
            // camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            Animation.PlayNotEvent(false, null, callback);
        }

        public void OnBuyVipMonth()
        {

        }

        public void OnBuyVipQuarter()
        {

        }

        public void OnReceiveReward()
        {
            
        }

        public void SwitchSceneToHome()
        {
            // Going home simply closes the current node view through GeneralView.
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public override void OnClose(UnityAction callback)
        {
            Animation.PlayNotEvent(true, null, callback);
        }
    }
}
