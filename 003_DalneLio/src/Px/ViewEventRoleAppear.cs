/*
 * Activates the combat characters listed by two parallel arrays, then advances the queue at once.
 * Entry i is looked up in our team when offensive[i] is true and in the other team otherwise, at
 * index id[i]. So id must be at least as long as offensive.
 */
using DalneLio.ViewEventSystem;

namespace DalneLio.Px
{
    /// <summary>
    /// 角色出现 视图变化.也是combat显示时正式用到的视图事件行为对象
    /// </summary>
    public class ViewEventRoleAppear : ViewEvent
    {
        private readonly bool[] offensive;
        private readonly int[] id;
        private readonly CombatView combatView;

        public ViewEventRoleAppear(bool[] offensive, int[] id, CombatView combatView)
        {
            this.offensive = offensive;
            this.id = id;
            this.combatView = combatView;
        }

        public override void Run()
        {
            for (var i = 0; i < offensive.Length; i++)
            {
                if (offensive[i])
                    combatView.ourTeamCharactors[id[i]].SetActive(true);
                else
                    combatView.otherTeamCharactors[id[i]].SetActive(true);
            }
            Next();
            Clear();
        }
    }
}
