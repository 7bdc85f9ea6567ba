/*
 * Fills one side of a schedule match row with a fighter's name, level, VIP value, head icon and
 * HP. A null role shows placeholder text and hides the icon, VIP and win mark. The losing side
 * gets a gray head icon and an empty HP bar, so only the winner shows HP.
 */
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

/**
 * 公会战官战阵营对象
 */

namespace DalneLio.Px.Guild
{
    public class GuildMatchScheduleItemPartyView : MonoBehaviour
    {
        public GameObject isWinObj;
        public Image headIcon;
        public Text NameText;
        public Text LevelText;
        public Text VipText;
        public Slider HpSlider;
        private GuildMatchRoleData _guildMatchRoleData;

        private void Awake()
        {
        }

        public void InitPartyView(GuildMatchRoleData roleData, bool isWin, float hp)
        {
            if (roleData == null)
            {
                NameText.text = TxtConst.GuildMatchScheItemNullName;
                LevelText.text = TxtConst.GuildMatchScheItemNullLevel;
                VipText.transform.parent.gameObject.SetActive(false);
                headIcon.gameObject.SetActive(false);
                HpSlider.value = 0;
                isWinObj.SetActive(false);
                return;
            }

            VipText.transform.parent.gameObject.SetActive(true);
            headIcon.gameObject.SetActive(true);
            if (isWin)
            {
                isWinObj.SetActive(true);
                headIcon.material = null;
                headIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + roleData.Head);

                // hp is a value out of 100; for example, 75 sets the slider to 0.75.
                HpSlider.value = hp * 1.0f / 100f;
            }
            else
            {
                isWinObj.SetActive(false);
                // The winner branch sets the material back to null, so a view that showed a loser
                // is reset when it later shows a winner.
                headIcon.material = Const.GetUIGrayMaterial();
                headIcon.sprite = Resources.Load<Sprite>(Const.PlayerHeadSprite + roleData.Head);
                HpSlider.value = 0;
            }

            NameText.text = roleData.Name;
            LevelText.text = string.Format(TxtConst.GuildLevel, roleData.Level);
            VipText.text = roleData.Vip.ToString();
        }
    }
}
