/*
 * Holds the app-wide message channels on one SingletonBase instance, so code that raises a game
 * event and code that reacts to it only need to reach the same field. Each channel is a readonly
 * MessageEvent created with the instance. The type arguments on the generic channels set which
 * values travel with that event.
 */
using DG.Tweening;
using UnityEngine.Events;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class GlobalMessage : SingletonBase<GlobalMessage>
    {
        
        /// <summary>
        /// readonly fixes each channel object for the life of the instance, so listeners attached
        /// through a field cannot be lost by reassigning it.
        /// </summary>
        public readonly MessageEvent EnterHome = new MessageEvent();
        public readonly MessageEvent CommonLoadingWindowClosed = new MessageEvent();
        public readonly MessageEvent SelectTeamRootViewInitComplete = new MessageEvent();

        public readonly MessageEvent CombatStart = new MessageEvent();
        public readonly MessageEvent CombatSlotsEnd = new MessageEvent();
        
        public readonly MessageEvent CombatRageMax = new MessageEvent();
        public readonly MessageEvent CombatRageUp = new MessageEvent();

        public readonly MessageEvent ExploreStart = new MessageEvent();
        public readonly MessageEvent ExploreGetKey = new MessageEvent();
        public readonly MessageEvent ExploreMarkAreal = new MessageEvent();

        public readonly MessageEvent<int, int> PlayerLevelUpAtBattle = new MessageEvent<int, int>();
        public readonly MessageEvent<int, int> PlayerLevelUpAtReward = new MessageEvent<int, int>();
        public readonly MessageEvent EnterOffice = new MessageEvent();
        public readonly MessageEvent<int, bool> StoryUnlockedChapter = new MessageEvent<int, bool>();
        public readonly MessageEvent StoryRefreshHard = new MessageEvent();
        public readonly MessageEvent CombatEnd = new MessageEvent();
        public readonly MessageEvent<Buildings> BuildingCutRibbon = new MessageEvent<Buildings>();
        /// <summary>
        /// The third argument is a UnityAction, Unity's parameterless delegate, so the raiser can
        /// pass a callback along with the int and the KarmaTemplate list.
        /// </summary>
        public readonly MessageEvent<int,List<KarmaTemplate> ,UnityAction> FateActive = new MessageEvent<int, List<KarmaTemplate>, UnityAction>();
        public readonly MessageEvent<EquipLayerPanel> RoleAttributeEquipInited = new MessageEvent<EquipLayerPanel>();
        public readonly MessageEvent<int> EnterActivity = new MessageEvent<int>();
        public readonly MessageEvent PlayerActivityPulled = new MessageEvent();
        public readonly MessageEvent PurchasedGold = new MessageEvent();
        public readonly MessageEvent PurchasedPopcorn = new MessageEvent();
        /// <summary>
        /// Carries an IList of protocol Mail messages together with an int.
        /// </summary>
        public readonly MessageEvent<IList<com.zenvovex.px.protocol.protobuf.Mail>,int> NewMail = new MessageEvent<IList<com.zenvovex.px.protocol.protobuf.Mail>,int>();
        public readonly MessageEvent<NodeViewEnum> ReceiveActivityNotify = new MessageEvent<NodeViewEnum>();
        /// <summary>
        /// Passes the protocol Troop message itself rather than a client-side model.
        /// </summary>
        public readonly MessageEvent<com.zenvovex.px.protocol.protobuf.Troop> ReceiveTroopChangeNotify = new MessageEvent<com.zenvovex.px.protocol.protobuf.Troop>();
        public readonly MessageEvent NewGuildApplication = new MessageEvent();
        public readonly MessageEvent<bool, PayTemplate> PayEvent = new MessageEvent<bool, PayTemplate>();
        public readonly MessageEvent PayDiamondArriveEvent = new MessageEvent();
        public readonly MessageEvent<int, int> StoryPassedEvent = new MessageEvent<int, int>();
        public readonly MessageEvent<int> HeroQualityUp = new MessageEvent<int>();
        public readonly MessageEvent<int> HeroUnlockEvent = new MessageEvent<int>();
        public readonly MessageEvent KnockOutTutEnd = new MessageEvent();
        public readonly MessageEvent<bool> GuildChange = new MessageEvent<bool>();
        public readonly MessageEvent GuildRedPacket = new MessageEvent();
        public readonly MessageEvent GuildMatchReady = new MessageEvent();
        public readonly MessageEvent EnterGuildTraining = new MessageEvent();
        public readonly MessageEvent EnterGuildFieldWorkTeam = new MessageEvent();
        public readonly MessageEvent EnterGuildSlots = new MessageEvent();
        public readonly MessageEvent EnterGuildGift = new MessageEvent();
        public readonly MessageEvent EnterGuildHome = new MessageEvent();
    }
}
