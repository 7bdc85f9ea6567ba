/*
 * A tab button for one activity. Init sets its label, id, type id and prefab id, shows the red dot
 * that RedDotManager reports for the type, and wires the click. A click always announces the id
 * through GlobalMessage.EnterActivity. It calls the owner's action with id and prefab id unless
 * the tab is already selected; the owner sets selection with SetSelected and clears it with Reset.
 */
using UnityEngine;
using UnityEngine.UI;
namespace DalneLio.Px
{
    public class ActivityGroupBt : MonoBehaviour
    {
        [SerializeField]
        private Text _buttonText;
        [SerializeField]
        private Image _imageSelect;
        [SerializeField]
        private Image _imageLock;
        [SerializeField]
        private Image _imagePoint;
        [SerializeField]
        private Button _button;
        [SerializeField]
        private System.Action<int, int> _onClickAction;
        private int _id;
        private int _typeId;
        private int _prefabId;

        /// <summary>
        /// 便于别的脚本查找
        /// </summary>
        /// <returns></returns>
        public int GetId()
        {
            return _id;
        }


        /// <summary>
        /// The lock changes only the Button component on this GameObject and the lock icon. The
        /// label, ids and listener are set by the other overload first.
        /// </summary>
        public void Init(int id, int typeId, string name, bool isLock, System.Action<int, int> onClickAction, int prefabId)
        {
            Init(id, typeId, name, onClickAction, prefabId);
            GetComponent<Button>().interactable = !isLock;
            if (_imageLock != null)
            {
                _imageLock.gameObject.SetActive(isLock);
            }
        }

        public void Init(int id, int typeId, string name, System.Action<int, int> onClickAction, int prefabId)
        {
            // An empty name keeps the prefab's label.
            if (!name.IsNullOrEmpty())
            {
                _buttonText.text = name;
            }
            _typeId = typeId;
            _imageSelect.gameObject.SetActive(false);
            _id = id;
            _prefabId = prefabId;
            RefreshDot();
            _onClickAction = onClickAction;
            // Clearing listeners first stops repeated Init calls from stacking OnBtClick.
            _button.onClick.RemoveAllListeners();
            _button.onClick.AddListener(OnBtClick);
        }

        /// <summary>
        /// 刷新红点
        /// </summary>
        public void RefreshDot()
        {
            if (_imagePoint != null)
            {
                _imagePoint.gameObject.SetActive(RedDotManager.GetActivityRedDot(_typeId));
            }
        }
        

        /// <summary>
        /// 重置状态
        /// </summary>
        public void Reset()
        {
            _imageSelect.gameObject.SetActive(false);
        }

        /// <summary>
        /// 设置为选中状态
        /// </summary>
        public void SetSelected()
        {
            _imageSelect.gameObject.SetActive(true);
        }

        private void OnBtClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            SingletonBase<GlobalMessage>.Instance.EnterActivity.Invoke(_id);
            // The selected image doubles as the selection state. Clicking the active tab still
            // fires EnterActivity but does not call the action again.
            if (_onClickAction != null && !_imageSelect.gameObject.activeSelf)
            {
                _onClickAction(_id, _prefabId);
            }
        }
    }
}
