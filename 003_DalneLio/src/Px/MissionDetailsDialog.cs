/*
 * Lists a mission's difficulty entries, one item view per act data, and asks MissionView to return
 * to the boards when closed.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class MissionDetailsDialog : MonoBehaviour 
    {
        public Button closeButton;
        public MissionDetailsDialogItemView[] items;

        void Awake()
        {
            closeButton.onClick.AddListener(()=>
            { 
                MissionView.Instance.QuiteMissionDetailItem();
            });
        }
        public void Init(MissionModel _missonModel){
            var ActDataList = _missonModel.MissionActDataList;
            // A count mismatch is only logged. The loop runs over items, so ActDataList needs at
            // least items.Length entries.
            if(ActDataList.Count != items.Length){
                Debug.LogError("数据  个数不对！！！");
            }
            for(var i =0;i< items.Length;++i){
                
                items[i].InitItemView(_missonModel,ActDataList[i]);
            }
        }
    }

}
