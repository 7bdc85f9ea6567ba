using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// VIP tab of the top-up window: the current VIP level, the progress toward the next level
    /// and the perks of the next level (the last level's once the top is reached).
    /// </summary>
    public class VipChargeView : MonoBehaviour
    {
        [SerializeField]
        private Text _vipLevelText;
        [SerializeField]
        private Slider _progressSlider;
        [SerializeField]
        private Text _progressText;
        [SerializeField]
        private Text _footText;
        [SerializeField]
        private Text _rightTitleText;
        [SerializeField]
        private Text _infoText;

        public void InitPanel()
        {
            VipModel vip = SingletonBase<VipModel>.Instance;
            int progress = vip.Progress;
            int need = vip.NeedProgress;
            bool isMax = vip.Level >= vip.LevelMax;
            int nextLevel = isMax ? vip.LevelMax : vip.Level + 1;

            _vipLevelText.text = vip.Level.ToString();
            _progressSlider.value = need > 0 ? Mathf.Clamp01((float)progress / need) : 1f;
            _progressText.text = string.Format("{0}/{1}", progress, need);
            _footText.gameObject.SetActive(!isMax);
            if (!isMax)
            {
                _footText.text = string.Format(TxtConst.VipLeftFootStrFormat, need - progress, nextLevel);
            }
            _rightTitleText.text = string.Format(TxtConst.VipRightTitleStrFormat, nextLevel);
            _infoText.text = string.Join("\n", vip.VipInfos[nextLevel].Info);
        }
    }
}
