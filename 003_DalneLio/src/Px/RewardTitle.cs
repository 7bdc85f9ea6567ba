using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// The title bar of a reward window.
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ RewardTitle ")]
    public class RewardTitle : MonoBehaviour
    {
        public Text TitleText;

        public void Init(string title)
        {
            TitleText.text = title;
        }
    }
}
