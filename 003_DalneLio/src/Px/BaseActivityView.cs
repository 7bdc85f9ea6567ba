/*
 * Base for activity detail panels; ActivityView calls RefreshDataByTypeId on each panel it creates
 * for a selected group.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public abstract class BaseActivityView : MonoBehaviour
    {
        public int TypeId;


        /// <summary>
        /// Activity_Group_X在活动按钮组刷选一次时调用，UI预设请预设刷新动作
        /// </summary>
        /// <param name="typeId"></param>
        public abstract void RefreshDataByTypeId(int typeId);
    }
}
