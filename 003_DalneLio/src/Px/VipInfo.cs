/*
 * Holds one VIP level's display and gift data, copied from a VipTemplate at construction, together
 * with whether its gift has been claimed. Status combines that flag with the player's current VIP
 * level, and GiveGiftToPlayer charges the gift price in diamonds, grants the items and sets the
 * flag.
 */
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class VipInfo
    {
        public int Level;
        public List<DalneLio.Px.Item.ItemModel> Gift;
        public int GiftOrginPrice;
        public int GiftPrice;
        public string[] Info;
        public int NeedProgress;

        private bool _gotten;

        public VipInfo(VipTemplate template, bool gotten)
        {
            Level = template.Level;
            Gift = template.Gift;
            GiftOrginPrice = template.GiftOrginPrice;
            GiftPrice = template.GiftPrice;
            // Splits the template's info text on newline characters, giving one entry per line.
            Info = template.Info.Split('\n');
            // The progress this level needs is taken from the template's Diamond value.
            NeedProgress = template.Diamond;

            _gotten = gotten;
        }

        public GetStatus Status
        {
            get
            {
                // A claimed gift reports Gotten before the level is checked; otherwise reaching or
                // passing Level makes the gift claimable. Example: VIP level 3 against Level 2
                // gives GetAble, and against Level 4 gives UnableGet.
                if (_gotten)
                {
                    return GetStatus.Gotten;
                }
                else if (SingletonBase<VipModel>.Instance.Level >= Level)
                {
                    return GetStatus.GetAble;
                }
                else
                {
                    return GetStatus.UnableGet;
                }
            }
        }

        public void GiveGiftToPlayer()
        {
            // Deducts GiftPrice, not GiftOrginPrice, from the player's diamonds, then grants the
            // items with Vip as the source.
            SingletonBase<PlayerModel>.Instance.DiamondNum = SingletonBase<PlayerModel>.Instance.DiamondNum - GiftPrice;
            SingletonBase<PlayerModel>.Instance.ArticleHandler(Gift, RewardSourceEnum.Vip, true);
            _gotten = true;
        }
    }
}
