/*
 * Copies a wish pool reward template's id, reward item and range into a plain data object.
 */
using UnityEngine;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class WishPoolRewardData
    {
        public int Id;
        public ItemModel Item;
        public int[] Range;

        public WishPoolRewardData(ActivityWishPoolRewardTemplate template)
        {
            this.Id = template.Id;
            this.Item = template.Reward;
            this.Range = template.Range;
        }
    }
}
