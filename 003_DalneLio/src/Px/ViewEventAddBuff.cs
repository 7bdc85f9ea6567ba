/*
 * Queue event that adds one buff to each listed role on one side, then advances straight away.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    public class ViewEventAddBuff : ViewEvent
    {
        private bool _offensive;
        private int[] _roleIds;
        private com.zenvovex.px.protocol.protobuf.Buffs[] _debuffTypes;
        private CombatView _combatView;

        public ViewEventAddBuff(bool offensive,
            int[] roleIds, com.zenvovex.px.protocol.protobuf.Buffs[] debuffTypes, CombatView combatView)
        {
            _offensive = offensive;
            // roleIds and debuffTypes are parallel arrays: entry i of each belongs together, so
            // debuffTypes needs at least as many entries as roleIds.
            _debuffTypes = debuffTypes;
            _roleIds = roleIds;
            _combatView = combatView;
        }

        public override void Run()
        {
            Debug.Log("----------------------------- Run : 运行了 ViewEventAddBuff");

            if (_offensive)
            {
                for (int i = 0; i <  _roleIds.Length; i++)
                {
                    // offensive true selects our team and false the other team. Each id is an
                    // index into that side's collection, so ids {0,2} with buffs {A,B} give A to
                    // slot 0 and B to slot 2.
                    var buffAbout = _combatView.ourTeamCharactors[_roleIds[i]].GetComponent<RoleController>().childCanvasBuff;
                    buffAbout.AddBuff(_debuffTypes[i]);
                }
            }
            else
            {
                for (int i = 0; i < _roleIds.Length; i++)
                {
                    var buffAbout =_combatView.otherTeamCharactors[_roleIds[i]].GetComponent<RoleController>().childCanvasBuff;
                    buffAbout.AddBuff(_debuffTypes[i]);
                }
            }
            Next();
            Clear();
        }

        public override string ToString()
        {
            return base.ToString();
        }
    }
}
