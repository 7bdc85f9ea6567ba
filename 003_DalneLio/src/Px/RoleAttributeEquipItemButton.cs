/*
 * One equipment slot in the equipment panel: it shows the piece's icon, "+level" and a red dot,
 * and highlights itself when the shared slot click event names its piece. InitView must run before
 * any click, since OnClick invokes the event stored there. Clicks are ignored while
 * CharacterAttributeView.viewLock is set.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
	public class RoleAttributeEquipItemButton :MonoBehaviour
	{
		#region ViewCode
		[SerializeField]
		private Button itemButton;

		[SerializeField]
		private GameObject selectImage;

		[SerializeField]
		private GameObject redDotImage;

        [SerializeField]
        private ItemIcon itemIconComponent;

		[SerializeField]
		private Text levelText;
		#endregion

		#region PrivateData
		private MessageEvent<int,DalneLio.Px.Item.EquipModel> ClickEvent;

		private DalneLio.Px.Item.EquipModel myEquipModel;

		private int myIndex;
		#endregion
		#region PublicData

		#endregion


		#region InternalMethod
		void Reset ()
		{
            // Fills references when the component is reset in the editor; expects children named
            // select_image and redDot_Image.
            itemButton = GetComponent<Button>();
            selectImage = transform.Find("select_image").gameObject;
            redDotImage = transform.Find("redDot_Image").gameObject;
            itemIconComponent = transform.GetComponentInChildren<ItemIcon>();   
        }

        void Awake()
        {
            itemButton.onClick.AddListener(OnClick);
        }

        #endregion

        #region PublicMethod.
        public void InitView(int index, DalneLio.Px.Item.EquipModel equipModel,MessageEvent<int, DalneLio.Px.Item.EquipModel> clickEvent)
        {
            myIndex = index;
            myEquipModel = equipModel;
            // The icon's own click is routed to OnClick, so it behaves like the button.
            itemIconComponent.Init(equipModel, true, OnClick);
            // Red dot follows CanOperate until this slot is selected.
            redDotImage.SetActive(equipModel.CanOperate);
            levelText.text = string.Format("+{0}", equipModel.Level);
            ClickEvent = clickEvent;
            // Every slot subscribes to the same event, so any slot's click updates all highlights.
            ClickEvent.AddListener(SelectSwitch);
        }

        public void SetRedDotState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }

        public void SetLevel(int newLevel)
        {
            levelText.text = string.Format("+{0}", newLevel);
        }

		private void SelectSwitch(int index,DalneLio.Px.Item.EquipModel equipModel)
		{
			// Matches by Id; the selected slot shows its highlight and hides its red dot.
			if (equipModel.Id==myEquipModel.Id) {
				selectImage.SetActive(true);
				redDotImage.SetActive(false);
			} else {
				selectImage.SetActive(false);
			}

		}

		#endregion

		#region EventHandler
		void OnClick()
		{
			SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (DalneLio.Px.Office.CharacterAttributeView.viewLock)
            {
                return;
            }
			ClickEvent.Invoke (myIndex, myEquipModel);
		  
		}

        public void ShowUpFx()
        {
            GenerialFX(itemIconComponent.transform, "Equip_up", 1.5f);
        }

        /// <summary>
        /// Spawns the effect as a sibling of the given transform at its local position and destroys
        /// it after the given seconds.
        /// </summary>
        void GenerialFX(Transform position, string fxName, float time)
        {
            GameObject _fxObj = Resources.Load<GameObject>(fxName);
            GameObject _tempObj = Instantiate(_fxObj);
            _tempObj.transform.SetParent(position.parent, false);
            _tempObj.transform.localPosition = position.localPosition;
            Destroy(_tempObj, time);
        }
        #endregion
    }
}
