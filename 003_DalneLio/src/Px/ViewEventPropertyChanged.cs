/*
 * Applies one server property-change notice to the combat view. Run finds the target
 * RoleController, picking the team by IsOffensive and the slot by TargetIndex. HP changes refresh
 * the HP display and show a floating number with an icon for the damage source. Rage changes
 * update BattleModel and the rage button. Stat changes play an effect, and a debuff clear removes
 * every buff. Next and Clear run only after a 0.15 second delay, so the following view event
 * waits.
 */
using System;
using DalneLio.ViewEventSystem;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    /// <summary>
    /// 收到服务器 desironotify 回调后的触发行为。无论是 hp，rage 或者 buff 触发了 desiro
    /// </summary>

    public class ViewEventPropertyChanged : ViewEvent
    {
        private BuffEffectParam _bep;
        
        private readonly CombatView _combatView;

        private RoleController currentRoleController;

        private Sprite tempSprite;

        /// <summary>
        /// 战斗视图中 角色属性变化，进而引起角色视图变化
        /// </summary>
        public ViewEventPropertyChanged(BuffEffectParam bep, CombatView combatView)
        {
            _bep = bep;
            _combatView = combatView;
        }

        public override void Run()
        {
            // IsOffensive true means our team and false means the other team, and TargetIndex is
            // used as an array index into that team.
            if (_bep.IsOffensive)
            {
                currentRoleController = _combatView.ourTeamCharactors[_bep.TargetIndex].GetComponent<RoleController>();
            }
            else
            {
                currentRoleController = _combatView.otherTeamCharactors[_bep.TargetIndex].GetComponent<RoleController>();
            }

            Debug.LogError(_bep.Type);
            // Types not listed here change nothing, but they still advance the queue after the
            // delay.
            switch (_bep.Type)
            {
                case PropertyChanges.HP_CHANGED:
                    PropertyChangesHP();
                    break;
                    case PropertyChanges.RAGE_CHANGED:
                    PropertyChangesRAGE();
                    break;
                    //之所以这么多，是因为客户端对于怒气改变和血量改变都有特殊处理。
                    case PropertyChanges.CRI_HURT_CHANGED:
                    case PropertyChanges.ATK_CHANGED:
                    case PropertyChanges.DEF_CHANGED:
                    case PropertyChanges.SPD_CHANGED:
                    case PropertyChanges.CRI_RATE_CHANGED:
                    case PropertyChanges.CRI_RATE_REDUCE_CHANGED:
                    case PropertyChanges.HURT_ADD_CHANGED:
                    case PropertyChanges.HURT_REDUCE_CHANGED:
                    currentRoleController.childCanvasBuff.PropertyChangeFx(_bep.Value, _bep.Type);
                    break;
                    case PropertyChanges.DEBUFF_CLEAR:
                    currentRoleController.childCanvasBuff.RemoveAllBuff();
                    break;
            }
            
            // Next runs before Clear, and both wait 0.15 seconds.
            DG.Tweening.DOVirtual.DelayedCall(0.15f,()=>
            {
                Next();
                Clear();
            });
        }

        /// <summary>
        /// The value is added and then clamped to 0 through 100; for example, rage 95 plus 10 ends
        /// at 100, and rage 10 minus 20 ends at 0.
        /// </summary>
        private void PropertyChangesRAGE()
        {
            SingletonBase<BattleModel>.Instance.Rage += (int) _bep.Value;
            SingletonBase<BattleModel>.Instance.Rage = Mathf.Clamp(SingletonBase<BattleModel>.Instance.Rage, 0,100);
            _combatView.uiViewComponent.RageButton.GetComponent<RageButtonView>().RefreshRageStatus();
            currentRoleController.childCanvasBuff.PropertyChangeFx(_bep.Value, _bep.Type);
        }

        /// <summary>
        /// The HP refresh always runs first. A source outside the listed cases logs an error and
        /// returns before any floating number appears. SOURCE_SKILL loads no icon, so BuffDamage
        /// uses whatever tempSprite already holds, which is null on a new instance.
        /// </summary>
        private void PropertyChangesHP()
        {
            ViewEventDamage.KnockDamageRefreshHPHandle(_bep.IsOffensive,(int)_bep.Value,_combatView);
            //来源的类型
            switch (_bep.Source)
            {
                    //流血 出
                case PropertyChangedSource.SOURCE_BUFF_BLEED :
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Bleed");
                    break;
                    //燃烧 出
                case PropertyChangedSource.SOURCE_BUFF_BURN:
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Burn");
                    break;
                    //中毒 出
                case PropertyChangedSource.SOURCE_BUFF_POISON:
                    tempSprite = Resources.Load<Sprite>("BuffIcons/Poison");
                    break;
                    //回复 出
                case PropertyChangedSource.SOURCE_SKILL:
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    return;
            }
           BuffDamage(currentRoleController.transform);
        }

        //在Combat界面 对应角色体内创造
        private void BuffDamage(Transform parent)
        {
            // The number appears under the role's transform, positioned from its bloodNode, with
            // the value truncated to int.
            BuffAccountDamegeHP.Create(_bep.IsOffensive, parent, currentRoleController.bloodNode.transform,
                tempSprite,(int)_bep.Value);
        }
    }
}
