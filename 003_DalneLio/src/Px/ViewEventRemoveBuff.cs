/*
 * Removes one buff type from one combat character, then moves the view-event queue on right away.
 * _offensive picks our team or the other team, and _roleId is used as an index into that team's
 * character array, not looked up as an id.
 */
using DalneLio.ViewEventSystem;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;

namespace DalneLio.Px
{
    public class ViewEventRemoveBuff : ViewEvent
    {
        private bool _offensive;
        private int _roleId;
        private Buffs _debuffType;
        private CombatView _combatView;

        /// <summary>
        /// 新构造方法(2015-12-3).
        /// </summary>
        public ViewEventRemoveBuff(bool offensive, int roleId, Buffs debuffType,CombatView combatView)
        {
            _offensive = offensive;
            _debuffType = debuffType;
            _roleId = roleId;
            _combatView = combatView;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventRemoveBuff");
            
            if (_offensive)
            {
                BuffAbout temp = _combatView.ourTeamCharactors[_roleId].GetComponent<RoleController>().childCanvasBuff;
                temp.RemoveBuff(_debuffType);
            }
            else
            {
                BuffAbout temp = _combatView.otherTeamCharactors[_roleId].GetComponent<RoleController>().childCanvasBuff;
                temp.RemoveBuff(_debuffType);
            }

            // Next runs before Clear, with no delay.
            Next();
            Clear();
        }
        
        public override string ToString()
        {
            return base.ToString();
        }
    }
}
