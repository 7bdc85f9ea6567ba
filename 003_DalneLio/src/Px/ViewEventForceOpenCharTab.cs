/*
 * Asks the player to switch the hero attribute view to a given tab. When the current tab differs,
 * Run inserts a forced click on that tab's button at index 0 of GameEventCenter. In either case
 * the event ends at once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventOpenQuality ")]
    public class ViewEventForceOpenCharTab : ViewEventSystem.ViewEvent
    {
        private CharFuncEnum _tab;
        private string _infoText;
        private Vector2 _infoOffset;

        public ViewEventForceOpenCharTab(CharFuncEnum tab, string infoText, Vector2 infoOffset)
        {
            this._tab = tab;
            this._infoText = infoText;
            this._infoOffset = infoOffset;
        }

        /// <summary>
        /// Maps six tabs to their button object names. A tab missing from this table makes the
        /// indexer in Run throw KeyNotFoundException, but only when a switch is needed.
        /// </summary>
        public static Dictionary<CharFuncEnum, string> _dicTabGoName = new Dictionary<CharFuncEnum, string>
        {
            { CharFuncEnum.Details, "DetailsInfo_Button" }, 
            { CharFuncEnum.Upgrade, "Upgrade_Button" }, 
            { CharFuncEnum.UpQuality, "EnhanceGrade_Button" }, 
            { CharFuncEnum.UpStar, "EnhancedStar_Button" }, 
            { CharFuncEnum.Skill, "Skill_Button" }, 
            { CharFuncEnum.Equip, "Equip_Button" }, 
        };

        public override void Run()
        {
            var pageNow = SelectTeamRootView.Instance.GetCharShowInAttributeViewTabPage();
            if (pageNow != this._tab)
            {
                Singleton<GameEventCenter>.Instance.InsertEvent(new ViewEventForceClick(
                    gameObjectName: _dicTabGoName[_tab],
                    infoText: _infoText,
                    infoOffset: _infoOffset), 0);
            }
            Done();
        }


        void Done()
        {
            Debug.Log(base.GetType().Name + "事件结束");
            base.Next();
            base.Clear();
        }
    }
}
