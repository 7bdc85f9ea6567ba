/*
 * One material slot for an equipment quality-up: it shows owned versus required amount and reports
 * clicks through the shared event passed to InitView. Every button subscribes SelectSwitch to that
 * event, so a click highlights only the button whose Id matches.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	[AddComponentMenu("DalneLio/Px/ RoleAttributeNeedsMaterailButton ")]
	public class RoleAttributeNeedsMaterailButton :MonoBehaviour
	{
		#region ViewCode
		[SerializeField]
		private Button itemButton;

		[SerializeField]
		private GameObject selectImage;

		[SerializeField]
		private Text itemNum;
		
        [SerializeField]
        private GameObject addImageObj;

        [SerializeField]
        private ItemIcon itemIconComponent;
		#endregion

		#region PrivateData
		private int myID;

		private int currentNum;

        private MessageEvent<MaterialModel> _clickEvent;
        #endregion
        #region PublicData

		#endregion

		#region InternalMethod
		void Awake ()
		{
		    itemButton.onClick.AddListener(OnClick);
        }
        #endregion

        #region PublicMethod.
        public void InitView(int id, int num, MessageEvent<MaterialModel> clickEvent)
        {
            myID = id;
            currentNum = num;
            // Owned amount comes from the bag; 3 owned of 5 needed shows a red "3/5" with the add
            // image, while 5 of 5 shows green.
            MaterialModel materialModel = SingletonBase<BagModel>.Instance.GetItem(id,ItemType.Material) as MaterialModel;
            int ownNum = materialModel.Amount;
            if (ownNum<num)
            {
                addImageObj.SetActive(true);
                itemNum.text = string.Format("{0}/{1}", DataConvertUtility.SetRedColor( ownNum.ToString()), num);
            }
            else
            {
                addImageObj.SetActive(false);
                itemNum.text = string.Format("{0}/{1}",DataConvertUtility.SetGreenColor( ownNum.ToString()), num);
			}

            // The icon is built with the required amount, not the owned one.
            MaterialModel model = MaterialModel.Create(id, num);
            itemIconComponent.Init(model, false);

            _clickEvent = clickEvent;
            _clickEvent.AddListener(SelectSwitch);
        }
        
		private void SelectSwitch(MaterialModel materialModel)
		{
            if (materialModel.Id==myID) {
                selectImage.SetActive(true);
            } else {
                selectImage.SetActive(false);
            }
		}
		#endregion

		#region EventHandler
		void OnClick()
		{
			SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
		
            // Sends a new model holding the required amount, which the panel's handler opens the
            // source panel with.
            MaterialModel currentMaterialModel = MaterialModel.Create(myID, currentNum);
            _clickEvent.Invoke(currentMaterialModel);
		}

        #endregion
    }
}
