/*
 * Keeps the client-side state of a floor-by-floor challenge mode: the floor, battle and buff
 * tables, the chosen hero team with its shared HP pool, stars, scores and reward claim flags. Init
 * loads the tables with InitTemplate, fills state from a server snapshot with InitByNetData, then
 * builds the team through GetCurrentHeroModels. Each server action (unlock, boss fight, buff
 * purchase, floor skip, reward claims) has a Request method that builds a protobuf request and a
 * Response handler that updates the shared fields before it invokes the caller's callback. A won
 * boss battle returns its stars, score and remaining HP through OnChallengeBattleFinish. A lost
 * one adds the whole team to DeadHeros, so RefreshTeamStatus clears the team on its next check.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;

namespace DalneLio.Px{
	public class ChallengeManagerModel:SingletonModelBase<ChallengeManagerModel> {

		/// <summary>
		/// These three properties read the Challenge entry of TemplateCenter.OptionViewInfoDic on
		/// every access and cache nothing, so they show whatever that dictionary holds at call
		/// time.
		/// </summary>
		public string FunctionName{get{ return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Challenge].Name;}}
		public string FunctionInfo{ get{ return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Challenge].Info;}}
		public List<ItemModel> FunctionOutput{get{ return SingletonBase<TemplateCenter>.Instance.OptionViewInfoDic[OptionViewItemInfoType.Challenge].Rewards;}}

		public bool IsUnlock;
        public ChallengeTemplate[] ChallengeTemplates;
        public ChallengeBattleTemplate[] ChallengeBattleTemplates;
        public ChallengeBuffTemplate[] ChallengeBuffTemplates;
		/// <summary>
		/// Ids of the chosen heroes in team order. The list is emptied whenever any of them also
		/// appears in DeadHeros.
		/// </summary>
		public List<int> Heros=new List<int>();
		public List<int> DeadHeros=new List<int>();

		public bool IsHerosJoinBattle;
		public int CurrentFloor;
		/// <summary>
		/// One HP pool shared by the whole team. Buying the HP buff caps it at TeamMaxHp, and a
		/// value of 0 lets GetCurrentHeroModels refill it to TeamMaxHp.
		/// </summary>
		public int HeroHp;
		public int Stars;
		/// <summary>
		/// Floors whose index is below this value count as passed; see CheckIsThrough.
		/// </summary>
		public int ThroughFloor;
		/// <summary>
		/// Attack and defence gains are kept in percentage points: a buff amount of 0.15 adds 15.
		/// </summary>
		public int HeroAtkGain;
		public int HeroDefGain;
		public int TeamMaxHp;
		/// <summary>
		/// One flag per strengthen option on the current floor. A purchase sets it, and it is
		/// cleared after a successful StrengthenChallengeTeam call with isToNext.
		/// </summary>
		public bool[] BuffGottenArray=new bool[3];
		public int BossStar;
		public int TeamCombatRating;
		/// <summary>
		/// History score is scaled by the config ChallengeRatio and truncated before today's score
		/// is added. Example: history 1000, ratio 0.3 and today 250 give 300 + 250 = 550.
		/// </summary>
		public int TotalScore{get{return (int)(_historyScore*SingletonBase<PlayerModel>.Instance.ConfigTemplate.ChallengeRatio)+TodayScore;}}

		public bool IsBattleReturn;
		public bool IsSaveHeroList;
		/// <summary>
		/// 闯关奖励
		/// </summary>
		public List<ChallengeRewardData> RewardDatas=new List<ChallengeRewardData>();

		/// <summary>
		/// Buff indexes bought locally but not yet reported. StrengthenChallengeTeam sends them and
		/// clears the list on success.
		/// </summary>
		List<int> listStrengthenIndexs=new List<int>();
		/// <summary>
		/// Cached team built by GetCurrentHeroModels. Setting it to null forces the next call to
		/// rebuild it from Heros.
		/// </summary>
		TeamModel CurrentTeam;

		public int TodayScore;
		int _historyScore;

		/// <summary>
		/// Gathers the rewards of every RewardDatas entry whose status is Gotten and passes the
		/// combined list through ItemModel.MergeItemModels.
		/// </summary>
		public List<ItemModel> AllGottenReward{
			get{ 
				List<ItemModel> outList = new List<ItemModel> ();
				for (int i = 0; i < RewardDatas.Count; i++) {
					if (RewardDatas [i].GetStatus == GetStatus.Gotten) {
						outList.AddRange(RewardDatas[i].Rewards);
					}
				}
				outList=ItemModel.MergeItemModels (outList);
				return outList;
			}
		}

		/// <summary>
		/// The order matters here: InitTemplate must create RewardDatas before InitByNetData writes
		/// claim flags into it, and the team can only be built after Heros and DeadHeros are
		/// loaded.
		/// </summary>
		public void Init(com.zenvovex.px.protocol.protobuf.ChallengeData challengeData){
			InitTemplate ();
			InitByNetData (challengeData);
			GetCurrentHeroModels ();
		}

		public void InitByNetData(com.zenvovex.px.protocol.protobuf.ChallengeData challengeData){
			IsUnlock=true;
			IsHerosJoinBattle=false;
			CurrentFloor = challengeData.CurrentFloor;
			HeroHp= challengeData.HeroHp;
			Stars=challengeData.Stars;
			TodayScore = challengeData.Score;
			_historyScore=challengeData.HistoryScore;
			BossStar=challengeData.BossStar;
			ThroughFloor=challengeData.ThroughFloor;
			Debug.Log("challengeData.ThroughFloor:"+challengeData.ThroughFloor);
			HeroAtkGain=challengeData.HeroAtkGain;
			HeroDefGain=challengeData.HeroDefGain;

			// DataConvertUtility.IntToBool expands each mask int to flags, appended in order, so
			// flag k of the combined list sets RewardDatas[k].
			List<bool> getList = new List<bool> ();
			for (int i = 0; i < challengeData.RewardMaskCount; i++) {
				getList.AddRange (DataConvertUtility.IntToBool(challengeData.GetRewardMask(i)));
			}

			for (int i = 0; i < getList.Count; i++) {
				RewardDatas [i].Gotten = getList [i];
			}

			// A non-empty server hero list means a team is already chosen. It replaces Heros and
			// sets both IsHerosJoinBattle and IsSaveHeroList.
			if (challengeData.HerosList != null && challengeData.HerosList.Count > 0) {
				IsHerosJoinBattle = true;
				Heros=new List<int>(challengeData.HerosList);
				IsSaveHeroList = true;
			}

			// DeadHeros is reset before the copy, so a null DeadHerosList leaves it empty instead
			// of keeping the previous run's ids.
			DeadHeros = new List<int> ();
			if (null != challengeData.DeadHerosList) {
				DeadHeros = new List<int>(challengeData.DeadHerosList);
			} 

			// This runs after both lists are loaded, so a restored team that contains a dead hero
			// is dropped and IsHerosJoinBattle goes back to false.
			RefreshTeamStatus ();

			// The strengthen mask is decoded into exactly three flags, replacing the previous
			// array.
			BuffGottenArray = DataConvertUtility.IntConvertBoolArray(challengeData.StrengthenItemMask, 3);
		}

		/// <summary>
		/// True when at least one reward entry reports GetStatus.GetAble.
		/// </summary>
		public bool RewardGetAble{get{
				return RewardDatas.Find (data => {
					return data.GetStatus == GetStatus.GetAble;
				})!=null;
			}}

		/// <summary>
		/// Floor indexes start at zero. With ThroughFloor 3, floors 0, 1 and 2 count as passed and
		/// floor 3 does not.
		/// </summary>
		public bool CheckIsThrough(int floor){
			return floor < ThroughFloor;
		}

		/// <summary>
		/// Returns a new array, so callers can change it without touching DeadHeros.
		/// </summary>
		public int[] AlreadyDeadHeros(){
			return DeadHeros.ToArray ();
		}

		//为system提供的初始化
		public void InitTemplate(){
			// Each config file row becomes one template, and the template's index in its array
			// equals its row number.
			InitChallengeTemplates(SingletonBase<ConfigFileReader>.Instance.GetConfigFile("challenge"));
			InitChallengeBattleTemplates(SingletonBase<ConfigFileReader>.Instance.GetConfigFile("challenge_battle"));
			InitChallengeBuffTemplates (SingletonBase<ConfigFileReader>.Instance.GetConfigFile ("challenge_buff"));

			// RewardDatas is rebuilt from TemplateCenter.ChallengeRewards with every claim flag
			// false. Calling InitTemplate again, as the unlock response does, therefore discards
			// flags loaded by InitByNetData.
			RewardDatas = new List<ChallengeRewardData> ();
			List<ChallengeRewardTemplate> templates = SingletonBase<TemplateCenter>.Instance.ChallengeRewards;
			for (int i = 0; i < templates.Count; i++) {
				ChallengeRewardTemplate template = SingletonBase<TemplateCenter>.Instance.ChallengeRewards [i];
				RewardDatas.Add (new ChallengeRewardData (template, false));
			}
		}

		//挑战前初始化模板数据
		private void InitChallengeTemplates(ConfigFile configFile){
			// Row i describes floor i. GetFloorType and CheckIsTopFloor depend on this one-to-one
			// indexing.
			ChallengeTemplates = new ChallengeTemplate[configFile.GetRowCount()];
			for (int i = 0; i < ChallengeTemplates.Length; i++) {
				ChallengeTemplates[i]=new ChallengeTemplate(i,configFile);
			}
		}

		private void InitChallengeBattleTemplates(ConfigFile configFile){
			// Battle rows are looked up through a floor template's TypeId, not by floor number.
			ChallengeBattleTemplates = new ChallengeBattleTemplate[configFile.GetRowCount()];
			for (int i = 0; i < ChallengeBattleTemplates.Length; i++) {
				ChallengeBattleTemplates[i]=new ChallengeBattleTemplate(i,configFile);
			}
		}

		private void InitChallengeBuffTemplates(ConfigFile configFile){
			// Buff rows are also looked up through a floor template's TypeId.
			ChallengeBuffTemplates = new ChallengeBuffTemplate[configFile.GetRowCount()];
			for (int i = 0; i < ChallengeBuffTemplates.Length; i++) {
				ChallengeBuffTemplates[i]=new ChallengeBuffTemplate(i,configFile);
			}
		}

		/// <summary>
		/// Replaces the team, drops the cached TeamModel and recomputes max HP with HP refilled to
		/// full. Any damage carried over is lost.
		/// </summary>
		public void SetTeamHeros(int[] heroIds){
			Heros = heroIds.ToList ();
			CurrentTeam = null;
			InitTeamData ();
		}

		public void QuickSetTeamHeros(){
			//英雄排序并选出最高的四位英雄
			List<HeroModel> heroList = HeroManagerModel.Instance.GetOwnedHeroModelList ();
			// Drops heroes with ChallengeDead status, sorts the rest by rating and takes at most
			// four from the front. Six eligible heroes give four ids; two give two.
			heroList = HeroManagerModel.GetHeroModelListByExclusionConditions (heroList, new List<HeroGlobalStatus> (){ HeroGlobalStatus.ChallengeDead });
			heroList = HeroManagerModel.SortHeroListBySortRule (heroList, new List<HeroSortRule> (){HeroSortRule.Rating});
			int[] heroIds = new int[System.Math.Min(heroList.Count,4)];
			for (int i = 0; i < heroIds.Length; i++) {
				heroIds[i]=heroList[i].Id;
			}
			//设置护卫队
			SetTeamHeros(heroIds);
		}

		public ChallengeFloorType GetFloorType(int floor){
			// The Type column is cast to the enum by declaration order: 0 is Battle, 1 Reward, 2
			// Strengthen.
			return (ChallengeFloorType)ChallengeTemplates[floor].Type;
		}

		public CharacterModel GetBossByFloor(int floor){
			// Goes from floor to TypeId to battle row to BossId, and creates a new CharacterModel
			// on every call.
			int characterTemplateId=ChallengeBattleTemplates[ChallengeTemplates[floor].TypeId].BossId;
			CharacterModel boss=CharacterModel.Create(characterTemplateId);
			return boss;
		}

		public int[] GetBossAtksByFloor(int floor){
			return ChallengeBattleTemplates[ChallengeTemplates[floor].TypeId].BossRating;
		}

		public int[] GetBattleScoreByFloor(int floor){
			// OnChallengeBossResponse reads this array at index star minus one, and
			// ThroughChallengeFloor reads index 0.
			return ChallengeBattleTemplates [ChallengeTemplates [floor].TypeId].Scores;
		}

		public ChallengeBuffTemplate GetBuffByFloor(int floor){
			// The returned row's CostStars and BuffAmounts are read by option index 0 to 2 in
			// AddStrengthenChoose.
			return ChallengeBuffTemplates [ChallengeTemplates [floor].TypeId];
		}

		public enum ChallengeFloorType{
			/// <summary>
			/// 挑战
			/// </summary>
			Battle,
			/// <summary>
			/// 奖励
			/// </summary>
			Reward,
			/// <summary>
			/// 强化
			/// </summary>
			Strengthen
		}

		 
		
		/// <summary>
		/// Applies a buff purchase locally only. It fails with a tip if the option was already
		/// bought, then if stars are short. Otherwise it deducts stars, sets the flag, applies the
		/// gain and queues the index for StrengthenChallengeTeam.
		/// </summary>
		public bool AddStrengthenChoose(int index,out string tips){

			if (BuffGottenArray [index]) {
				tips=TxtConst.ChallengeBuffAlreadyChoiced;
				return false;
			}

			if(Stars<GetBuffByFloor(CurrentFloor).CostStars[index]){
				tips=Const.ChallengeStarNotEnough;
				return false;
			}
			Stars-=GetBuffByFloor(CurrentFloor).CostStars[index];
			BuffGottenArray [index] = true;
			switch (index) {
			// Example: a BuffAmounts[0] of 0.1 adds 10 to HeroAtkGain.
			case 0: HeroAtkGain += (int)(GetBuffByFloor(CurrentFloor).BuffAmounts[0]*100);break;
			case 1: HeroDefGain += (int)(GetBuffByFloor(CurrentFloor).BuffAmounts[1]*100);break;
			case 2: 
				// HP gain is a fraction of TeamMaxHp, capped at the maximum. With amount 0.3,
				// TeamMaxHp 5000 and HeroHp 4000, HP becomes 5500 and is clamped to 5000.
				HeroHp += (int)(GetBuffByFloor(CurrentFloor).BuffAmounts[2]*TeamMaxHp);
				if(HeroHp>TeamMaxHp){
					HeroHp=TeamMaxHp;
				}
				break;
			default:
				break;
			}
			listStrengthenIndexs.Add(index);
			tips = null;
			return true;
		}
		
		/// <summary>
		/// Clears the team and its HP and rating figures; DeadHeros is left as it is.
		/// </summary>
		public void CleanChooseHeros(){
			Heros = new List<int> ();
			CurrentTeam = null;
			HeroHp = 0;
			TeamMaxHp = 0;
			TeamCombatRating=0;
		}

		/// <summary>
		/// Returns the cached team's heroes when CurrentTeam has any. Otherwise, if Heros survives
		/// the dead check, it rebuilds the team, summing RHp and CombatRating, and returns null
		/// when no team is chosen. HP is filled only when it is 0, so HP restored from the server
		/// survives. Example: RHp values 1200.4 and 1300.2 give TeamMaxHp ceil(2500.6) = 2501.
		/// </summary>
		public HeroModel[] GetCurrentHeroModels(){
			if (null == CurrentTeam || CurrentTeam.Heros.Count==0) {
				if (IsAlreadyChooseHeros ()) {
					CurrentTeam = new TeamModel ();
					TeamMaxHp = 0;
					TeamCombatRating=0;
					double maxHp=0;
					HeroModel[] outHeroModels = new HeroModel[Heros.Count];
					for (int i = 0; i < outHeroModels.Length; i++) {
						outHeroModels [i] = HeroManagerModel.Instance.GetHeroModelById (Heros [i]);
						maxHp+=outHeroModels [i].HeroData.TotalAttributeData.RHp;
						TeamCombatRating+=outHeroModels[i].HeroData.CombatRating;
						CurrentTeam.AddHeroById(Heros[i]);
					}
					TeamMaxHp=(int)System.Math.Ceiling(maxHp);
					if(HeroHp==0){
						HeroHp=TeamMaxHp;
					}
					return outHeroModels;
				}
			} else {
				return CurrentTeam.Heros.ToArray ();
			}
			return null;
		}
		
		/// <summary>
		/// Never moves past the last floor: at the last index it increments, finds the top and
		/// steps back, so CurrentFloor stays at Length - 1.
		/// </summary>
		public void UpFloor(){
			CurrentFloor++;
			if(CheckIsTopFloor()){
				CurrentFloor--;
			}
		}
		
		/// <summary>
		/// True once CurrentFloor is at or beyond the number of configured floors.
		/// </summary>
		public bool CheckIsTopFloor(){
			if (CurrentFloor >= ChallengeTemplates.Length) {
				return true;
			}
			return false;
		}

		/// <summary>
		/// Calling this can empty Heros as a side effect through RefreshTeamStatus.
		/// </summary>
		public bool IsAlreadyChooseHeros(){
			RefreshTeamStatus ();
			return !(Heros.Count==0);
		}

		/// <summary>
		/// If any chosen hero is in DeadHeros, the whole team is discarded, not just that hero.
		/// </summary>
		void RefreshTeamStatus(){
			for (int i = 0; i < Heros.Count; i++) {
				for (int j = 0; j < DeadHeros.Count; j++) {
					if(DeadHeros[j]==Heros[i]){
						Heros=new List<int>();
						IsHerosJoinBattle=false;
						return;
					}
				}
			}
		}

		/// <summary>
		/// Unlike GetCurrentHeroModels, this always resets HeroHp to full and leaves CurrentTeam
		/// null until GetCurrentHeroModels builds it.
		/// </summary>
		void InitTeamData(){
			TeamMaxHp = 0;
			HeroHp = 0;
			TeamCombatRating=0;
			double maxHp=0;
			for (int i = 0; i < Heros.Count; i++) {
				maxHp+=HeroManagerModel.Instance.GetHeroModelById(Heros [i]).HeroData.TotalAttributeData.RHp;
				TeamCombatRating+=HeroManagerModel.Instance.GetHeroModelById(Heros [i]).HeroData.CombatRating;
			}
			TeamMaxHp=(int)System.Math.Ceiling(maxHp);
			HeroHp = TeamMaxHp;
		}

		//解锁挑战功能
		public void UnlockChallenge(UnityEngine.Events.UnityAction<ResponseInfo> callBack){
			OnUnlockChallengeRequest (callBack);
		}
		private void OnUnlockChallengeRequest(UnityEngine.Events.UnityAction<ResponseInfo> callBack){
			com.zenvovex.px.protocol.protobuf.UnlockChallengeReq.Builder unlockChallengeReq = com.zenvovex.px.protocol.protobuf.UnlockChallengeReq.CreateBuilder ();


			//网络请求
			Debug.ModelLog("Send UnlockChallenge Request");
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.UnlockChallengeReq, com.zenvovex.px.protocol.protobuf.UnlockChallengeRes> ( com.zenvovex.px.protocol.protobuf.Cmds.UNLOCK_CHALLENGE,
			                                                                                                                                          com.zenvovex.px.protocol.protobuf.UnlockChallengeReq.Msg, 
			                                                                                                                                          unlockChallengeReq.Build(),
			                                                                                                                                          com.zenvovex.px.protocol.protobuf.UnlockChallengeRes.Msg, 
			                                                                                                                                          (message) => {
				Debug.ModelLog("Revice UnlockChallenge Response");
				OnUnlockChallengeResponse(message,callBack);
			});
		}
		/// <summary>
		/// On success the mode is marked unlocked and the templates reload, which resets
		/// RewardDatas. The callback receives the ResponseInfo either way.
		/// </summary>
		private void OnUnlockChallengeResponse(com.zenvovex.px.protocol.protobuf.Message UnlockChallengeMessage,UnityEngine.Events.UnityAction<ResponseInfo> callBack){
			ResponseInfo info = new ResponseInfo (UnlockChallengeMessage);
			if (info.IsSuccess) {
				IsUnlock = true;
				InitTemplate();
			}
			callBack.Invoke (info);
		}

		//挑战boss
		public void ChallengeBoss(int star,UnityEngine.Events.UnityAction<bool,string> callBack){
			// The combat summary type and the win screen's return target are set before the
			// request goes out.
			CombatView.SummaryType = SummaryTypeEnum.Challenge;
			WinSummaryView.BackType = WinSummaryView.BackToType.Challenge;
			BossStar = star;
			OnChallengeBossRequest (star,callBack);
		}
		private void OnChallengeBossRequest(int star,UnityEngine.Events.UnityAction<bool,string> callBack){
			com.zenvovex.px.protocol.protobuf.ChallengeBossReq.Builder challengeBossReq = com.zenvovex.px.protocol.protobuf.ChallengeBossReq.CreateBuilder ();

			// Sends the current hero ids. IsHerosJoinBattle becomes true before any response
			// arrives.
			for (int i = 0; i < Heros.Count; i++) {
				challengeBossReq.AddHeros(Heros[i]);
			}

			IsHerosJoinBattle=true;

			challengeBossReq.SetDate (SingletonBase<TimeCenter>.Instance.Date);

			//服务器端helrap已扣 mystar已得到故客户端暂时不加
			challengeBossReq.SetStar (star);

			//网络请求
			Debug.ModelLog("Send ChallengeBoss Request");
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.ChallengeBossReq, com.zenvovex.px.protocol.protobuf.ChallengeBossRes> ( com.zenvovex.px.protocol.protobuf.Cmds.CHALLENGE_BOSS,
			                                                                                                                                          com.zenvovex.px.protocol.protobuf.ChallengeBossReq.Msg, 
			                                                                                                                                          challengeBossReq.Build(),
			                                                                                                                                          com.zenvovex.px.protocol.protobuf.ChallengeBossRes.Msg, 
			                                                                                                                                          (message) => {
				Debug.ModelLog("Revice ChallengeBoss Response");
				OnChallengeBossResponse(star,message,callBack);
			});
		}
		private void OnChallengeBossResponse(int star,com.zenvovex.px.protocol.protobuf.Message ChallengeBossMessage,UnityEngine.Events.UnityAction<bool,string> callBack){
	
			if(NetModel.CheckResponse(ChallengeBossMessage)){
				com.zenvovex.px.protocol.protobuf.ChallengeBossRes challengeBossRes = ChallengeBossMessage.GetExtension(com.zenvovex.px.protocol.protobuf.ChallengeBossRes.Msg);
				// The star count picks the score entry: star 2 reads Scores[1], so star must be at
				// least 1.
				int score=GetBattleScoreByFloor(CurrentFloor)[star-1];
				BattleDataBase data=new BattleDataBase(0,com.zenvovex.px.protocol.protobuf.Levels.ASSASSINATE,SingletonBase<PlayerModel>.Instance.NickName,GetBossByFloor(CurrentFloor).CharacterTemplate.Name,SingletonBase<PlayerModel>.Instance.Head,GetBossByFloor(CurrentFloor).Id);	
				// The battle is played back from the server's event list. Its result reaches
				// OnChallengeBattleFinish later, after this callback has already reported success.
				BattleModel.Init(BattleTotalData.CreateChallenge(data,new BattleResultChallenge(CurrentFloor,star,TeamMaxHp,score)),true,challengeBossRes.EventsList,OnChallengeBattleFinish);

				callBack.Invoke(true,string.Empty);
				IsSaveHeroList=true;
			} else {
				callBack.Invoke(false,"Error ChallengeBoss");
				Debug.ModelLog("Error ChallengeBoss "+ChallengeBossMessage.Cmd);
			}
		}
		//每一关8关结果的星数和分数赋予原有值
		private void OnChallengeBattleFinish(BattleTotalData resultDataBase){
			// On a win, stars, score and remaining HP are taken from the result. On a loss every
			// team member goes into DeadHeros, so the next RefreshTeamStatus empties Heros.
			BattleResultChallenge result=resultDataBase.ResultData as BattleResultChallenge;
			if(result.OffensiveWin){
				Stars+=result.StarCount;
				TodayScore+=result.Score;
				IsBattleReturn=true;
				HeroHp=result.Hp;
			} else {
				IsHerosJoinBattle=false;
				DeadHeros.AddRange(Heros);

				CurrentTeam=null;
			}
		}
//领取挑战奖励
		public void GetChallengeReward(UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){
			// BossStar is reset before this request; the strengthen and floor-skip paths do the
			// same.
			BossStar=0;
			OnGetChallengeRewardRequest(callBack);
		}
		private void OnGetChallengeRewardRequest(UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){
			com.zenvovex.px.protocol.protobuf.GetChallengeRewardReq.Builder getChallengeRewardReq = com.zenvovex.px.protocol.protobuf.GetChallengeRewardReq.CreateBuilder ();

			getChallengeRewardReq.SetDate (SingletonBase<TimeCenter>.Instance.Date);

			//网络请求
			Debug.ModelLog("Send GetChallengeReward Request");
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.GetChallengeRewardReq, com.zenvovex.px.protocol.protobuf.GetChallengeRewardRes> ( com.zenvovex.px.protocol.protobuf.Cmds.GET_CHALLENGE_REWARD,
			                                                                                                                                              com.zenvovex.px.protocol.protobuf.GetChallengeRewardReq.Msg, 
			                                                                                                                                              getChallengeRewardReq.Build(),
			                                                                                                                                              com.zenvovex.px.protocol.protobuf.GetChallengeRewardRes.Msg, 
			                                                                                                                                              (message) => {
				Debug.ModelLog("Revice GetChallengeReward Response");
				OnGetChallengeRewardResponse(message,callBack);
			});
		}
		private void OnGetChallengeRewardResponse(com.zenvovex.px.protocol.protobuf.Message GetChallengeRewardMessage,UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){

			if(NetModel.CheckResponse(GetChallengeRewardMessage)){
				com.zenvovex.px.protocol.protobuf.GetChallengeRewardRes getChallengeRewardRes = GetChallengeRewardMessage.GetExtension(com.zenvovex.px.protocol.protobuf.GetChallengeRewardRes.Msg);
				// Rewards are handed to PlayerModel.ArticleHandler and then passed on to the
				// callback.
				PlayerModel.Instance.ArticleHandler(getChallengeRewardRes.RewardsList,RewardSourceEnum.Challeng,true);

				callBack.Invoke(true,getChallengeRewardRes.RewardsList,string.Empty);
			} else {
				Debug.ModelLog("Error GetChallengeReward "+GetChallengeRewardMessage.Cmd);
			}
		}

		//强化挑战团队
		public void StrengthenChallengeTeam(bool isToNext,UnityEngine.Events.UnityAction<bool,string> callBack){
			BossStar=0;
			// Contacts the server only when moving to the next floor or when a buff is queued.
			// Otherwise it reports success at once.
			if(isToNext||listStrengthenIndexs.Count>0){
				OnStrengthenChallengeTeamRequest (isToNext, callBack);
			}else{
				callBack.Invoke(true,string.Empty);
			}
		}

		private void OnStrengthenChallengeTeamRequest(bool isToNext,UnityEngine.Events.UnityAction<bool,string> callBack){
			com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq.Builder strengthenChallengeTeamReq = com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq.CreateBuilder ();

			strengthenChallengeTeamReq.ToNext = isToNext;
			strengthenChallengeTeamReq.SetDate (SingletonBase<TimeCenter>.Instance.Date);

			for (int i = 0; i < listStrengthenIndexs.Count; i++) {
				strengthenChallengeTeamReq.AddIndexs(listStrengthenIndexs[i]);
			}

			//网络请求
			Debug.ModelLog("Send StrengthenChallengeTeam Request");
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq, com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamRes> ( com.zenvovex.px.protocol.protobuf.Cmds.STRENGTHEN_CHALLENGE_TEAM,
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamReq.Msg, 
			                                                                                                                                                          strengthenChallengeTeamReq.Build(),
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamRes.Msg, 
			                                                                                                                                                          (message) => {
				Debug.ModelLog("Revice StrengthenChallengeTeam Response");
				OnStrengthenChallengeTeamResponse(isToNext,message,callBack);
			});
		}
		private void OnStrengthenChallengeTeamResponse(bool isToNext,com.zenvovex.px.protocol.protobuf.Message StrengthenChallengeTeamMessage,UnityEngine.Events.UnityAction<bool,string> callBack){

			if(NetModel.CheckResponse(StrengthenChallengeTeamMessage)){
				com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamRes strengthenChallengeTeamRes = StrengthenChallengeTeamMessage.GetExtension(com.zenvovex.px.protocol.protobuf.StrengthenChallengeTeamRes.Msg);
				// The queue is cleared only on success; after a failure the same indexes are sent
				// again on the next call.
				listStrengthenIndexs.Clear();
				// Buff flags reset only when moving on, so purchases on the same floor stay
				// blocked until then.
				if(isToNext){
					for (int i = 0; i < BuffGottenArray.Length; i++) {
						BuffGottenArray[i]=false;
					}
				}
				callBack.Invoke(true,string.Empty);
			} else {
				Debug.ModelLog("Error StrengthenChallengeTeam "+StrengthenChallengeTeamMessage.Cmd);
			}
		}
		//领取每一层bigreward
		public void ThroughChallengeFloor(UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){
			BossStar=0;
			OnThroughChallengeFloorRequest (callBack);
		}
		private void OnThroughChallengeFloorRequest(UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){
			com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq.Builder throughChallengeFloorReq = com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq.CreateBuilder ();

			//网络请求
			Debug.ModelLog("Send ThroughChallengeFloor Request");
			throughChallengeFloorReq.SetDate (SingletonBase<TimeCenter>.Instance.Date);
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq, com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorRes> ( com.zenvovex.px.protocol.protobuf.Cmds.THROUGH_CHALLENGE_FLOOR,
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorReq.Msg, 
			                                                                                                                                                          throughChallengeFloorReq.Build(),
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorRes.Msg, 
			                                                                                                                                                          (message) => {
				Debug.ModelLog("Revice ThroughChallengeFloor Response");
				OnThroughChallengeFloorResponse(message,callBack);
			});
		}
		private void OnThroughChallengeFloorResponse(com.zenvovex.px.protocol.protobuf.Message ThroughChallengeFloorMessage,UnityEngine.Events.UnityAction<bool,IList<com.zenvovex.px.protocol.protobuf.Article>,string> callBack){

			if(NetModel.CheckResponse(ThroughChallengeFloorMessage)){
				com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorRes throughChallengeFloorRes = ThroughChallengeFloorMessage.GetExtension(com.zenvovex.px.protocol.protobuf.ThroughChallengeFloorRes.Msg);
				PlayerModel.Instance.ArticleHandler(throughChallengeFloorRes.RewardsList,RewardSourceEnum.Challeng,true);
				// Passing a floor this way grants 3 stars locally plus the floor's first score
				// entry, Scores[0].
				Stars+=3;
				TodayScore+=GetBattleScoreByFloor(CurrentFloor)[0];
				callBack.Invoke(true,throughChallengeFloorRes.RewardsList,string.Empty);
			} else {
				callBack.Invoke(false,null,string.Empty);
				Debug.ModelLog("Error ThroughChallengeFloor "+ThroughChallengeFloorMessage.Cmd);
			}
		}

		//领取星级对应奖励
		//领取挑战星级Reward
		public void GetChallengeStarReward(int id,UnityEngine.Events.UnityAction<ResponseInfo,List<ItemModel>> callBack){
			OnGetChallengeStarRewardRequest (id,callBack);
		}
		private void OnGetChallengeStarRewardRequest(int id,UnityEngine.Events.UnityAction<ResponseInfo,List<ItemModel>> callBack){
			com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardReq.Builder getChallengeStarRewardReq = com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardReq.CreateBuilder ();
			getChallengeStarRewardReq.SetId (id);

			//网络请求
			Debug.ModelLog("Send GetChallengeStarReward Request");
			ModelNetService.RequestData<com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardReq, com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardRes> ( com.zenvovex.px.protocol.protobuf.Cmds.GET_CHALLENGE_STAR_REWARD,
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardReq.Msg, 
			                                                                                                                                                          getChallengeStarRewardReq.Build(),
			                                                                                                                                                          com.zenvovex.px.protocol.protobuf.GetChallengeStarRewardRes.Msg, 
			                                                                                                                                                          (message) => {
				Debug.ModelLog("Revice GetChallengeStarReward Response");
				OnGetChallengeStarRewardResponse(id,message, callBack);
			});
		}
		private void OnGetChallengeStarRewardResponse(int id,com.zenvovex.px.protocol.protobuf.Message GetChallengeStarRewardMessage,UnityEngine.Events.UnityAction<ResponseInfo,List<ItemModel>> callBack){

			ResponseInfo info = new ResponseInfo (GetChallengeStarRewardMessage);
			if (info.IsSuccess) {
				// Finds the reward entry by id, gives it to the player and passes its Rewards to
				// the callback.
				ChallengeRewardData rewardData=RewardDatas.Find(x=>x.Id==id);

				rewardData.GiveToPlayer();
				callBack.Invoke(info,rewardData.Rewards);
			} else {
				callBack.Invoke(info,null);
			}
		}
	}
}
