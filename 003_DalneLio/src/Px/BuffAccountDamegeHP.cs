///***************************************************************************************************
///对buff账号伤害血量ui效果
//****************************************************************************************************/

using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Floating buff damage or heal number that rises yTargetDistance over DisplayTime and then
    /// removes its own object.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ BuffAccountDamegeHP ")]
    public class BuffAccountDamegeHP : MonoBehaviour
    {
        private const float DisplayTime = 1f;
        [SerializeField] private CanvasGroup _canvasGroup;
        [SerializeField] private Transform nodeTransform;

        [SerializeField] private Image _buffDamageImage;
        [SerializeField] private Text _buffDamageText;


        //目标高度
        [SerializeField] private int yTargetDistance;

        private bool officive = true;

        private void OnEnable()
        {
            // The tween starts in OnEnable, so it begins as soon as Instantiate activates the
            // prefab, before Create has called Init.
            nodeTransform.DOLocalMoveY(transform.localPosition.y + yTargetDistance, DisplayTime).SetEase(Ease.InCubic)
                .OnComplete(() => { Destroy(gameObject); });
        }

        /// <summary>
        /// 创建buff伤害/血量效果
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="icon">伤害的图标</param>
        /// <param name="value">伤害/血量</param>
        public static void Create(bool offensive, Transform parent, Transform position, Sprite icon, int value)
        {
            var prefab = Resources.Load<GameObject>(Const.BuffDamegeHPPrefab);
            var fxObj = Instantiate(prefab);
            fxObj.transform.SetParent(parent);
            fxObj.transform.position = position.position;
            // A negative x scale mirrors the effect for the non-offensive side, text and icon
            // included.
            fxObj.transform.localScale = new Vector3(offensive ? 1 : -1, 1, 1);
            //让特效出现在UI上面
            fxObj.GetComponent<Canvas>().overrideSorting = true;
            // overrideSorting plus the main UI sorting layer draws the number above the rest of
            // the UI.
            fxObj.GetComponent<Canvas>().sortingLayerName = LayersSortingLayersManager.Instance.MainUISLName;
            //先加载图片
            var script = fxObj.GetComponent<BuffAccountDamegeHP>();
            script.Init(icon, value);
            // A second timed Destroy at 2s backs up the 1s tween completion, so the object goes
            // even if the tween is killed.
            DestroyObj(fxObj);
        }

        static void DestroyObj(GameObject fxObj)
        {
            Destroy(fxObj, 2f);
        }

        public void Init(Sprite icon, int value)
        {
            _buffDamageImage.sprite = icon;
            // Zero and negative values are shown as plain text, and only positive values go
            // through SetGreenColor.
            _buffDamageText.text = value <= 0 ? value.ToString() : DataConvertUtility.SetGreenColor(value.ToString());
        }
    }
}
