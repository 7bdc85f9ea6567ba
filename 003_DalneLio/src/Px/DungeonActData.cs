/*
 * Dungeon battle activity whose playable count is capped both by a bag item and by the times the
 * battle template allows.
 */
namespace DalneLio.Px
{
    using UnityEngine;

    public class DungeonActData : GeneralActData
    {
        /// <summary>
        /// Takes the smaller of the amount of misc item 3 and the template Times left after
        /// base.Times. For example, 5 items, template Times 3 and base.Times 1 give Min(5, 2) = 2.
        /// </summary>
        public override int MaxPlayAbleTimes
        {
            get
            {
                return Mathf.Min(SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(3, ItemType.Misc).Amount, this.Template.Times - base.Times);
            }
        }

        public DungeonBattleTemplate Template
        {
            get
            {
                // Looked up by base.Id on every access; an Id missing from the dictionary throws
                // KeyNotFoundException.
                return SingletonBase<TemplateCenter>.Instance.DungeonBattleTemplateDic[base.Id];
            }
        }
    }
}
