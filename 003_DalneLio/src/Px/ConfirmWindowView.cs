/*
 * A modal confirm/cancel window built from a Resources prefab. CreateWindow instantiates the
 * prefab under a parent, then InitWindow fills in the text, price and icon and stores the two
 * callbacks. Start wires the buttons to OnClickConfirm and OnClickCancel. Each click plays two
 * sounds, destroys the window and then invokes the stored callback.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu ("DalneLio/Px/ ConfirmWindowView ")]
    public class ConfirmWindowView : MonoBehaviour
    {
        [SerializeField]
		private Button confirmButton, cancelButton;
        [SerializeField]
		private Text contentText,priceValueText;
        [SerializeField]
        private GameObject IconImageNode;
        
        private UnityEngine.Events.UnityAction confirmAction,cancelAction;

        private void Start()
        {
            confirmButton.onClick.AddListener(OnClickConfirm);
			cancelButton.onClick.AddListener(OnClickCancel);
        }

        private void Destroy()
        {
            confirmButton.onClick.AddListener(OnClickConfirm);
            cancelButton.onClick.AddListener(OnClickCancel);
        }

        public void OnClickConfirm()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn, 0f);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose, 0f);
			// With no callback, the error is logged and the window stays open; both sounds have
			// already played by then.
			if (confirmAction == null) 
			{
				Debug.LogError ("提示窗口的确定按钮没有回调");
				return;
			}
			// GameObject.Destroy takes effect at the end of the frame, so the callback still runs
			// while this object exists.
			GameObject.Destroy(this.gameObject);
			confirmAction.SafeInvoke ();
		}

		public void OnClickCancel()
		{
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut, 0f);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose, 0f);
            if (cancelAction == null) 
			{
				Debug.LogError ("提示窗口的确定按钮没有回调");
				return;
			}
			GameObject.Destroy(this.gameObject);
			cancelAction.SafeInvoke ();
		}

        public static GameObject CreateWindow(Transform parent, string tips, int priceValue, UnityEngine.Events.UnityAction confirmAction, UnityEngine.Events.UnityAction cancelAction, bool costTypeCoin = true, bool isShowPrice = true)
        {
            //先弹出对话框
            var tempGameObject = GameObject.Instantiate(Resources.Load("Common/CommonWindowPrefab") as GameObject);

            // Passing false keeps the prefab's local layout rather than preserving its world
            // position under the new parent. The prefab must carry a ConfirmWindowView for the
            // next line to find it.
            tempGameObject.transform.SetParent(parent, false);
            var viewController = tempGameObject.GetComponent<ConfirmWindowView>();
			viewController.InitWindow(tips, priceValue, confirmAction, cancelAction, costTypeCoin, isShowPrice);
            return tempGameObject;
        }
        public void InitWindow(string buildingName, int priceValue, UnityEngine.Events.UnityAction confirmAction, UnityEngine.Events.UnityAction cancelAction, bool costTypeCoin = true, bool isShowPrice = true)
        {
            contentText.text =  buildingName;
            // Only the non-coin case swaps the icon sprite; with costTypeCoin true, the prefab's
            // own sprite stays. isShowPrice hides the whole icon node, but the price text is still
            // set.
            if (!costTypeCoin)
            {
                IconImageNode.GetComponent<Image>().sprite = Resources.Load<Sprite>(Const.diamondIconPath);//原本是金币的 ColorSpace.imageTextHeaderSprite  变成 钻石
            }
            priceValueText.text =  priceValue.ToString();
            this.confirmAction = confirmAction;
            this.cancelAction = cancelAction;

            IconImageNode.SetActive(isShowPrice);      
        }
    }
}
