/*
 * Shows one home-panel entry. InitItem picks a template by node type, stores its name, info and
 * type, and writes the text fields. RefreshLockAndRedDotState then uses the stored type to set the
 * red dot, the lock mask, the join button's state and the unlock-level text.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Item
{
    public class TeamStrItemView : MonoBehaviour
    {
        [SerializeField]
        Text _tittleText;
        [SerializeField]
        Text _descriptionText;
        [SerializeField]
        GameObject _lockMask;
		[SerializeField]
		private Text _unlockLevelText;
        [SerializeField]
        Button _joinButton;
        [SerializeField]
        GameObject _redDotGo;

        string _tittle;
        string _description;
        /// <summary>
        /// Set by InitItem and read by RefreshLockAndRedDotState, so InitItem must run first.
        /// </summary>
        NodeViewEnum _curNodeType;

        void Awake()
        {
        }

        // 初始化类型
        public void InitItem(NodeViewEnum typeMode)
        {
          // Only Technology and Hollywood are handled; any other value leaves the previous title,
          // description and type in place and redisplays them.
          switch(typeMode)
            {
                case NodeViewEnum.Technology:
                    var optionInfoTempalte = SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.HeroTech];
                    _tittle = optionInfoTempalte.Name;
                    _description = optionInfoTempalte.Info;
                    _curNodeType = typeMode;
                    break;

                case NodeViewEnum.Hollywood:
                    var optionInfoTempalte2 = SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Hollywood];
                    _tittle = optionInfoTempalte2.Name;
                    _description = optionInfoTempalte2.Info;
                    _curNodeType = NodeViewEnum.Hollywood;
                    break;
            }
            DisplayItemInfo();
        }
        public void RefreshLockAndRedDotState()
        {
            var isReddot = RedDotManager.GetReddotByNodeViewEnum(_curNodeType);
            _redDotGo.SetActive(isReddot);

            var teamStrStatus = SingletonBase<UnlockManager>.Instance.GetUnlockStatus(_curNodeType);

            // Any status other than Locked counts as unlocked.
            var unLock = (teamStrStatus == UnlockStatus.Locked)? false : true;

            _lockMask.gameObject.SetActive(!unLock);
            // The button follows the mask: it is interactable exactly when the mask is hidden.
            _joinButton.interactable = !(_lockMask.activeSelf);
			var level = SingletonBase<UnlockManager>.Instance.GetNodeViewUnlockLevel(_curNodeType);

			// The unlock-level text is written whether or not the entry is locked.
			_unlockLevelText.text = string.Format(TxtConst.ChallengeBattleJoinUnlockLevelFormatStr,level);
        }



        // 呈现条目类型
        private void DisplayItemInfo()
        {
            _tittleText.text = _tittle;
            _descriptionText.text = _description;
        }
    }
}
