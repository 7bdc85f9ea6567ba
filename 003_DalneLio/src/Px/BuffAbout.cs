/*
 * Drives the on-character indicators for buffs and stat changes. Buff indicators in BuffObjects
 * are indexed by the Buffs enum value, so the array must be laid out in enum order. A per-type
 * counter in nums lets stacked applications of the same buff share one indicator, which hides only
 * when the last application is removed. Stat-change indicators are up/down pairs that
 * PropertyChangeFx shows for two seconds through DOTween delayed calls. Awake must run before
 * AddBuff or RemoveBuff, because it builds the counter list those methods index into.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ BuffAbout ")]
    public class BuffAbout : MonoBehaviour
    {
        /// <summary>
        /// 对Buff各种操作的脚本 启用禁用Buff相关时
        /// </summary>
        [Header(">燃烧/流血/中毒/眩晕/麻痹/沉默/增强/消弱/连累")]
        [Header(">BURN/BLEED/POISON/FAINT/NUMB/SILENT/GAIN/WEAK/DRAG")]

        [SerializeField]
        GameObject[] BuffObjects;
        /// <summary>
        /// Each stat has a Down and an Up object. PropertyChangeFx toggles them as a pair, and
        /// Awake hides them all before first use.
        /// </summary>
        [SerializeField]
        GameObject rageDown;//怒气ok
        [SerializeField]
        GameObject rageUp;//怒气ok
        [SerializeField]
        GameObject defUp;//防御ok
        [SerializeField]
        GameObject defDown;//防御ok
        [SerializeField]
        GameObject atkDown;//攻击ok
        [SerializeField]
        GameObject atkUp;//攻击ok
        [SerializeField]
        GameObject cri_rateDown;//暴击率ok
        [SerializeField]
        GameObject cri_rateUp;//暴击率ok
        [SerializeField]
        GameObject cri_rate_reduceDown;//暴击抗性ok
        [SerializeField]
        GameObject cri_rate_reduceUp;//暴击抗性ok
        [SerializeField]
        GameObject hurt_addDown;//伤害加深ok
        [SerializeField]
        GameObject hurt_addUp;//伤害加深ok
        [SerializeField]
        GameObject hurt_reduceDown;//伤害减免ok
        [SerializeField]
        GameObject hurt_reduceUp;//伤害减免ok
        [SerializeField]
        GameObject cri_hurtDown;//暴击伤害ok
        [SerializeField]
        GameObject cri_hurtUp;//暴击伤害ok


        /// <summary>
        /// 计算buff添加的数量和删除的时候的数量是否吻合
        /// 如果已经被删除完了就应该清零,onj.activeInChild = false 禁用显示组件 每个buff都有一个单独管理
        /// </summary>
        List<int> nums = new List<int>();
        /// <summary>
        /// 初始化的时候执行
        /// </summary>
        public void Init(bool offensive)
        {

        }

        public void Awake()
        {

            //防止游戏播放的时候对象状态为true关闭他然后控制
            rageDown.SetActive(false);
            rageUp.SetActive(false);
            defUp.SetActive(false);
            defDown.SetActive(false);
            atkDown.SetActive(false);
            atkUp.SetActive(false);
            cri_rateDown.SetActive(false);
            cri_rateUp.SetActive(false);


            cri_rate_reduceDown.SetActive(false);
            cri_rate_reduceUp.SetActive(false);
            hurt_addDown.SetActive(false);
            hurt_addUp.SetActive(false);

            hurt_reduceDown.SetActive(false);
            hurt_reduceUp.SetActive(false);
            cri_hurtDown.SetActive(false);
            cri_hurtUp.SetActive(false);

            for (int i = 0; i < BuffObjects.Length; i++)
            {
                BuffObjects[i].SetActive(false);
            }
            nums.Clear();
            // nums gets one zero per name in Buffs. AddBuff and RemoveBuff index it by the Buffs
            // value cast to int, so every value they receive must be below the number of names.
            int numlenth = Enum.GetNames(typeof(Buffs)).Length;

            for (int i = 0; i < numlenth; i++)
            {
                nums.Add(0);
            }
        }

        /// <summary>
        /// 添加buff对应执行的操作 对应3种类型开启组件
        /// </summary>
        /// <param name="debuffType"></param>
        public void AddBuff(Buffs debuffType)
        {
            // NUMB and SILENT are filtered out right after this, so they never touch the counter
            // or any indicator.
            int index = (int)debuffType;//找到对应debuff的数量
            //不处理的buff
            if (index == (int)Buffs.NUMB || index == (int)Buffs.SILENT)
                return;
            //添加buff 就禁用设置
            BuffObjects[index].SetActive(false);
            // Turning the object off before on makes a repeated application re-enable it. That
            // reruns OnEnable on its components, so the effect restarts even when it was already
            // showing.
            BuffObjects[index].SetActive(true);
            // Example: two applications bring the count to 2, so the first RemoveBuff leaves it at
            // 1 and the indicator stays visible.
            nums[index]++;//添加之后对应的标记数量+1

            Debug.Log("添加了BUff" + debuffType + "剩余数量：" + nums[index]);
        }

        /// <summary>
        /// 移除buff对应执行的操作
        /// </summary>
        /// <param name="debuffType"></param>
        public void RemoveBuff(Buffs debuffType)
        {
            int index = (int)debuffType;//找到对应debuff的数量
                                        //不处理的buff
            if (index == (int)Buffs.NUMB || index == (int)Buffs.SILENT)
                return;
            nums[index] --;//添加之后对应的标记数量-1

            // Hides the indicator once the last stacked application is gone. For example, a count
            // of 1 drops to 0 and hides. An unmatched removal takes 0 to -1, hides and resets, so
            // the next AddBuff counts from 1.
            if (nums[index] <= 0)//如果为0 的时候关闭对应的
            {
                BuffObjects[index].SetActive(false);
                nums[index] = 0;//可能会出现数量小于0的状态那么确保是0
            }
            Debug.Log("移除了BUff" + debuffType + "剩余数量：" + nums[index]);
        }

        /// <summary>
        /// Only hides the buff indicators. The counts in nums are left as they were, so a later
        /// AddBuff or RemoveBuff continues from the earlier count.
        /// </summary>
        public void RemoveAllBuff()
        {
            for (int i = 0; i < BuffObjects.Length; i++)
            {
                BuffObjects[i].SetActive(false);
            }
        }
        /// <summary>
        /// 属性改变 开启上升或者下降 显示2秒后关闭
        /// </summary>
        /// <param name="value"></param>
        /// <param name="propertyType"></param>
        public void PropertyChangeFx(double value, PropertyChanges propertyType)
        {
            // Every case follows the same pattern for its pair: clear both, show Up for a positive
            // value or Down for a negative one, then schedule both to hide after two seconds. A
            // value of exactly zero shows neither.
            switch (propertyType)
            {
                case PropertyChanges.RAGE_CHANGED: //怒气
                    rageUp.SetActive(false);
                    rageDown.SetActive(false);
                    rageUp.SetActive(value > 0);//大于0开启上升
                    rageDown.SetActive(value < 0);//小于0开启下降
                    // Each call schedules its own hide, and earlier pending hides are not
                    // cancelled. A second change within two seconds of the first is therefore
                    // hidden when the first call's timer fires.
                    DOVirtual.DelayedCall(2, () =>
                    {
                       rageUp.SetActive(false);
                       rageDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.ATK_CHANGED: //攻击
                    atkUp.SetActive(false);
                    atkDown.SetActive(false);
                    atkUp.SetActive(value > 0);//大于0开启上升
                    atkDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                       atkUp.SetActive(false);
                       atkDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.DEF_CHANGED: //防御
                    defUp.SetActive(false);
                    defDown.SetActive(false);
                    defUp.SetActive(value > 0);//大于0开启上升
                    defDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                        defUp.SetActive(false);
                        defDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.CRI_RATE_CHANGED: //暴击率
                    cri_rateUp.SetActive(false);
                    cri_rateDown.SetActive(false);
                    cri_rateUp.SetActive(value > 0);//大于0开启上升
                    cri_rateDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                       cri_rateUp.SetActive(false);
                       cri_rateDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.CRI_RATE_REDUCE_CHANGED: //暴击抗性
                    cri_rate_reduceUp.SetActive(false);
                    cri_rate_reduceDown.SetActive(false);
                    cri_rate_reduceUp.SetActive(value > 0);//大于0开启上升
                    cri_rate_reduceDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                      cri_rate_reduceUp.SetActive(false);
                      cri_rate_reduceDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.HURT_ADD_CHANGED: //伤害加深
                    hurt_addUp.SetActive(false);
                    hurt_addDown.SetActive(false);
                    hurt_addUp.SetActive(value > 0);//大于0开启上升
                    hurt_addDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                        hurt_addUp.SetActive(false);
                        hurt_addDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.HURT_REDUCE_CHANGED: //伤害减免
                    hurt_reduceUp.SetActive(false);
                    hurt_reduceDown.SetActive(false);
                    hurt_reduceUp.SetActive(value > 0);//大于0开启上升
                    hurt_reduceDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                        hurt_reduceUp.SetActive(false);
                        hurt_reduceDown.SetActive(false);
                    });
                    break;
                case PropertyChanges.CRI_HURT_CHANGED: //暴击伤害
                    cri_hurtUp.SetActive(false);
                    cri_hurtDown.SetActive(false);
                    cri_hurtUp.SetActive(value > 0);//大于0开启上升
                    cri_hurtDown.SetActive(value < 0);//小于0开启下降
                    DOVirtual.DelayedCall(2, () =>
                    {
                        cri_hurtUp.SetActive(false);
                        cri_hurtDown.SetActive(false);
                    });
                    break;
                // Property changes with no indicator pair land here and only log an error.
                default:
                    Debug.LogError("未处理的类型");
                    break;
            }
        }
    }
}
