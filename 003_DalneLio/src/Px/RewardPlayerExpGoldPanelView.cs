using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The player's level, exp bar and gold gained in a reward window. It keeps the growth data
    /// so the window can report a level-up when it closes.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardPlayerExpGoldPanelView ")]
    public class RewardPlayerExpGoldPanelView : MonoBehaviour
    {
        public Text LevelText;
        public Text ExpText;
        public Text GoldText;
        public Slider ExpSlider;

        PlayerGoldExpGrowthData _data;

        public void Init(bool isShow, PlayerGoldExpGrowthData data)
        {
            _data = data;
            gameObject.SetActive(isShow);
            if (!isShow)
            {
                return;
            }
            var expData = data.PlayerExpData;
            LevelText.text = string.Format(TxtConst.CharLevel, expData.NewLevel);
            ExpText.text = "+" + expData.ExpTotal;
            GoldText.text = "+" + data.Gold;
            ExpSlider.value = expData.NewExpRate;
        }

        /// <summary>The player's exp growth shown, or null when there was none.</summary>
        public ExpLevelIncrement GetLevelData()
        {
            return _data != null ? _data.PlayerExpData : null;
        }
    }
}
