/*
 * Keeps the logged-in player's state as a singleton model and drives the login sequence. That
 * state covers identity and tokens, level and experience, gold and diamond balances, the team,
 * client records and the head. InitAndLogin connects, LoginAccountServer asks the account server
 * over HTTP for a role (CreateRole runs when there is none), and LoginToLogicServer sends a
 * protobuf login whose reply runs InitTemplate and then InitData, which seeds many other singleton
 * models and chains further pulls before the caller's callback fires. Most other operations send a
 * request through ModelNetService.RequestData with a lambda that forwards the reply to a matching
 * response method, which updates local state and then invokes the caller's callback. Item gains
 * and losses route through ArticleHandler, and a few settings persist in PlayerPrefs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DalneLio.ConfigFileManager;
using DalneLio.Px.Item;
using DalneLio.Px.Net;
using Google.ProtocolBuffers;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
	public class PlayerModel : SingletonModelBase<PlayerModel>
	{
		public string Account;

		/// <summary>
		/// Session token taken from the account server's "info" field; LoginToLogicServer sends it
		/// in the protobuf login request.
		/// </summary>
		public string Token;

		/// <summary>
		/// Token returned by the logic server on login and handed to ChatModel.Connect.
		/// </summary>
		public string TKToken;

		/// <summary>
		/// Filled by SetUserGameServerId and used as the first part of GetUniquePlayerId.
		/// </summary>
		public string CurrentServerId;

		public string NickName;

		public int RoleId;

		public int Level;

		public int MonthCardDate;

		public int CurrentExp;

		private const string PlayerLevelWithExpJson = "level";

		private const string PlayerExpToNextLevel = "expToNextLevel";

		/// <summary>
		/// Raised at the end of every AddExpAndReturnIncrement(ExpLevelIncrement) call with the
		/// applied increment; it is invoked directly rather than through SafeInvoke, so a handler
		/// has to be attached before experience is added.
		/// </summary>
		public UnityAction<ExpLevelIncrement> ExpRefreshEvent;

		/// <summary>
		/// Backing field; writes go through GoldNum so that GoldRefreshEvent fires.
		/// </summary>
		private int goldNum;

		public UnityAction<int> GoldRefreshEvent;

		private int diamondNum;

		public UnityAction<int> DiamondRefreshEvent;

		public string Platform = "Hello";

		/// <summary>
		/// Filled by InitTemplate: entry i holds ExpToCurrentLevel of the template for level i + 1,
		/// so the count of entries is the level cap.
		/// </summary>
		public List<int> ExpToNextList;

		/// <summary>
		/// Price tables indexed by a DiamondCosts value; the Times array of the BUY_GOLD_COST entry
		/// gives the diamond price of the n-th gold purchase, counted from zero.
		/// </summary>
		public DiamondCostTemplate[] DiamondCostTemplateList;

		public ConfigTemplate ConfigTemplate;

		/// <summary>
		/// Number of gold purchases already made, loaded from the role and increased by
		/// OnBuyGoldResponse; it is also the index of the next price in the BUY_GOLD_COST Times
		/// array.
		/// </summary>
		public int BuyGoldTimes;

		public List<int> PlayerCorpsIdList;

		public TeamModel PlayerCorps;

		/// <summary>
		/// Per-index integers loaded from the role's client record list and overwritten one slot at
		/// a time by a successful SetClientRecord.
		/// </summary>
		public List<int> PlayerRecord;

		public int Head;

		/// <summary>
		/// Diamond total computed by BuyGold and read back by OnBuyGoldResponse for the deduction;
		/// both calls share this field, so one purchase has to be answered before the next BuyGold
		/// starts for the deduction to match its own price.
		/// </summary>
		private int TotalBuyGoldCost;

		/// <summary>
		/// Experience needed to pass the current level. Entry Level holds the requirement from the
		/// template for Level + 1, so level 3 reads index 3, the row for level 4. At or beyond the
		/// cap, for example level 50 of 50, the last entry is returned instead of indexing past the
		/// end.
		/// </summary>
		public int CurrentMaxExp {
			get {
				if (Level < LevelMax) {
					return ExpToNextList [Level];
				}
				return ExpToNextList [ExpToNextList.Count - 1];
			}
		}

		/// <summary>
		/// Equals the number of player template rows loaded by InitTemplate; reading it before
		/// InitTemplate runs throws, because ExpToNextList is still null.
		/// </summary>
		public int LevelMax {
			get { return ExpToNextList.Count; }
		}

		public int GoldNum {
			get { return goldNum; }
			set {
				// The event fires only on a real change, so assigning the same balance again, such
				// as on reload, raises nothing.
				if (value != goldNum) {
					goldNum = value;
					GoldRefreshEvent.SafeInvoke(value);
				}
			}
		}

		public int DiamondNum {
			get { return diamondNum; }
			set {
				if (value != diamondNum) {
					diamondNum = value;
					DiamondRefreshEvent.SafeInvoke(value);
				}
			}
		}

		/// <summary>
		/// Gold granted per purchase at the current level; Level starts at 1, so level 1 reads row
		/// 0 of the player templates.
		/// </summary>
		public int BuyGoldNum {
			get { return TemplateCenter.Instance.PlayerTemplateArray [Level - 1].GoldBuy; }
		}

		/// <summary>
		/// Diamond price of the next single purchase, the entry at index BuyGoldTimes; after two
		/// purchases it reads Times[2].
		/// </summary>
		public int BuyGoldCost {
			get { return DiamondCostTemplateList [(int)DiamondCosts.BUY_GOLD_COST].Times [BuyGoldTimes]; }
		}

		/// <summary>
		/// Upper limit on purchases, read from LimitManager with 0 passed as the second argument.
		/// </summary>
		public int BuyGoldMaxTimes {
			get { return LimitManager.GetLimitValue(Limits.BUY_GOLD_TIMES_LMT, 0); }
		}

		#region Login & Create Role

		/// <summary>
		/// Coroutine that asks the account server for the role on this account and server. On a
		/// failed reply the callback gets false, false and an error text. Status 0 continues to
		/// LoginToLogicServer, which reports later. Status 3 reports an invalid client version. Any
		/// other status reports true, true with an empty message, the case marked for role
		/// creation.
		/// </summary>
		public IEnumerator LoginAccountServer(string account, string platform, UnityAction<bool, bool, string> callBack)
		{
			//账户服验证账户
			string url = NetModel.Instance.LoginGameServerData.GetRoleUrl;
			// The query carries platform, account, server id and data version, inserted as plain
			// format arguments.
			url += string.Format("?platform={0}&account={1}&serverid={2}&version={3}",
				platform, account, NetModel.Instance.LoginGameServerData.id,Datas.GetDataVersion().version);
			// Iterator methods cannot take out parameters, so the HTTP coroutine writes the body
			// into this one-element array, which is read once the yield returns.
			string[] httpResponse = new string[1];
			yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.HttpGetMethod(httpResponse, url));
			Dictionary<string, object> dataJson = JsonFx.Json.JsonReader.Deserialize<Dictionary<string, object>>(httpResponse[0]);

			//服务器繁忙
			if (dataJson == null || !dataJson.ContainsKey("status"))
			{
				callBack.Invoke(false, false, ErrorConst.NetBuzy);
				yield break;
			}

			// Account and Platform are stored only after a reply with a status arrives; CreateRole
			// and GetUniquePlayerId later read them.
			Account = account;

			Platform = platform;

			Debug.Log("Http Response status " + dataJson["status"]);
			// The status is cast straight to int, so the JSON reader has to produce an int for
			// this field.
			int roleStatus = (int)dataJson["status"];

			if (roleStatus == 0)
			{
				//进入游戏
				Token = (string)dataJson["info"];
				RoleId = (int)dataJson["roleid"];
				LoginToLogicServer(Token, callBack);

			} else if(roleStatus == 3)
			//强制更新
			{
				callBack.Invoke(false, false, ErrorConst.ClientVersionInvalid);
			}else
			{
				//创建角色
				callBack.Invoke(true, true, string.Empty);

			}
		}

		/// <summary>
		/// Coroutine that posts a new role name; names shorter than 1 or longer than 8 characters
		/// are rejected locally without a request. It reads Platform and Account, so
		/// LoginAccountServer has to have stored them first. Status 0 and 3 are handled as in
		/// LoginAccountServer, and every other status gets a fixed failure message.
		/// </summary>
		public IEnumerator CreateRole(string roleName, UnityAction<bool, bool, string> callBack)
		{
			if (roleName.Length > 8 || roleName.Length < 1)
			{
				callBack.Invoke(false, false, ErrorConst.RoleNameLengthInValid);
				yield break;
			}
			string url = NetModel.Instance.LoginGameServerData.CreateRoleUrl;
			Dictionary<string, string> param = new Dictionary<string, string>();
			param.Add("platform", Platform);
			param.Add("account", Account);
			param.Add("serverid", NetModel.Instance.LoginGameServerData.id);
			param.Add("rolename", roleName);
			// The login query sends the version field, but this post sends versionCode.
			param.Add("version",Datas.GetDataVersion().versionCode.ToString());
			string[] httpResponse = new string[1];
			yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.HttpPostMethod(httpResponse, url, param, true));
			Dictionary<string, object> dataJson = JsonFx.Json.JsonReader.Deserialize<Dictionary<string, object>>(httpResponse[0]);
			//服务器繁忙
			if (dataJson == null || !dataJson.ContainsKey("status"))
			{
				callBack.Invoke(false, false, ErrorConst.NetBuzy);
				yield break;
			}


			int roleStatus = (int)dataJson["status"];

			if (roleStatus == 0)
			{
				//进入游戏
				Token = (string)dataJson["info"];
				RoleId = (int)dataJson["roleid"];
				LoginToLogicServer(Token, callBack);

			} else if(roleStatus == 3)
			//强制更新
			{
				callBack.Invoke(false, false, ErrorConst.ClientVersionInvalid);
			}else
			{
				callBack.Invoke(false, false, "角色名已经被使用");

			}
		}

		/// <summary>
		/// Any non-empty response body is passed to the callback as the generated name; an empty
		/// one reports a busy network.
		/// </summary>
		public IEnumerator RandomName(UnityAction<bool, string> callBack)
		{
			string url = NetModel.Instance.LoginGameServerData.RandomNameUrl;
			string[] httpResponse = new string[1];

			yield return CoroutineUtil.StartMonoCoroutine(NetHttpUtil.Instance.HttpGetMethod(httpResponse, url));

			if (httpResponse[0].IsNOTNullOrEmpty())
			{
				callBack.Invoke(true, httpResponse[0]);
			}
			else
			{
				//繁忙网络
				callBack.Invoke(false, ErrorConst.NetBuzy);
			}
		}

		/// <summary>
		/// Entry point of login. With needInit true, config files, templates and the event center
		/// are initialized in that order, each config step receiving the one loaded before it, so
		/// that templates read already loaded config.
		/// </summary>
		public void InitAndLogin(string account, string platform, UnityAction<bool, bool, string> callBack, bool needInit = true)
		{
			//如果需要初始化
			if (needInit)
			{
				ConfigFileCenter.Instance.Init(ConfigFileReader.Instance);
				TemplateCenter.Instance.Init(ConfigFileCenter.Instance);
				Singleton<GameEventCenter>.Instance.Init();
			}


			// Only Connected, ConnectFailed and Disconnect are handled; the two failure states
			// report false, false with an empty message, and any other state is ignored.
			NetModel.Instance.ConnectToServer((state) =>
				{
					switch (state)
					{
						case NetManager.ConnectionState.Connected:
							CoroutineUtil.Instance.StartCoroutine(LoginAccountServer(account, platform, callBack));
							break;
						case NetManager.ConnectionState.ConnectFailed:
						case NetManager.ConnectionState.Disconnect:
							callBack.Invoke(false, false, string.Empty);
							break;
					}
				});
		}

		/// <summary>
		/// 向后台发送登陆请求
		/// </summary>
		public void LoginToLogicServer(string token, UnityAction<bool, bool, string> callBack)
		{
			// Builds the protobuf login request with a fixed client version and the account-server
			// token; the reply goes to OnLoginResponse with the same callback.
			var loginReq = LoginReq.CreateBuilder();
			loginReq.SetVersion(20150917).SetToken(token);
			Debug.ModelLog("发出登陆请求");
			ModelNetService.RequestData(Cmds.LOGIN,LoginReq.Msg , loginReq.Build(), LoginRes.Msg, message => OnLoginResponse(message, callBack));
		}

		/// <summary>
		/// On success InitTemplate runs first, then InitData. The caller's callback with true,
		/// false fires only when InitData's chained pulls finish, right after PlayerActivityPulled.
		/// The chat connection, the saved platform and the analytics account are set immediately.
		/// </summary>
		public void OnLoginResponse(Message loginMsg, UnityAction<bool, bool, string> callBack)
		{
			//登陆成功，赋值并初始化
			if (NetModel.CheckResponse(loginMsg, true))
			{
				var loginRes = loginMsg.GetExtension(LoginRes.Msg);
				InitTemplate();
				TKToken = loginRes.Token;
				InitData(loginRes.Role, (() =>
				{
                    SingletonBase<GlobalMessage>.Instance.PlayerActivityPulled.Invoke();
				    callBack(true,false,String.Empty);
                })   
                );
				// Runs before InitData's callback, and possibly well before it, since InitData
				// finishes through asynchronous pulls.
				ChatModel.Instance.Connect(TKToken);

				PlayerPrefs.SetString("platform", Platform);

				// The analytics account id combines server id, platform and role id through
				// GetUniquePlayerId.
				GameAnalytics.SetAccountInfo(GetUniquePlayerId());
			}
			else if (NetModel.Instance.ErrorResTip != null)
			{
				// Failure reporting sits inside the ErrorResTip check, so when no tip handler is
				// set the caller's callback is not invoked.
				NetModel.Instance.ErrorResTip("登陆失败");
                if (callBack != null)
                {
                    callBack(false, false, "登录失败");
                }
			}
		}
		#endregion

		#region SetClientRecord

		/// <summary>
		/// Sends the slot index and value to the server; the local PlayerRecord slot changes only
		/// after a successful reply, and a failed reply only writes a log line without invoking
		/// callBack.
		/// </summary>
		public void SetClientRecord(int index, int value, UnityAction<bool,string> callBack)
		{
			OnSetClientRecordRequest(index, value, callBack);
		}

		private void OnSetClientRecordRequest(int index, int value, UnityAction<bool, string> callBack)
		{
			var req = SetClientRecordReq.CreateBuilder();
			Debug.ModelLog("Send SetClientRecord Request:id=" + index + ", value=" + value);

			req.SetIndex(index);
			req.SetValue(value);

			ModelNetService.RequestData(Cmds.SET_CLIENT_RECORD, SetClientRecordReq.Msg, req.Build(), SetClientRecordRes.Msg, (message) => 
			{
				Debug.ModelLog("Revice SetClientRecord Response");
				OnSetClientRecordResponse(index, value, message, callBack);
			});
		}

		private void OnSetClientRecordResponse(int index, int value, com.zenvovex.px.protocol.protobuf.Message SetClientRecordMessage, UnityAction<bool, string> callBack)
		{
			// index has to lie within PlayerRecord as loaded from the role, since the list is
			// written by position and never extended.
			if (NetModel.CheckResponse(SetClientRecordMessage, true))
			{
				//单独对这个新功能
				PlayerRecord[index] = value;
				Debug.ModelLog("PlayerRecord[" + index + "]=" + PlayerRecord[index]);
				callBack.SafeInvoke(true,String.Empty);

			}
			else
			{
				Debug.ModelLog("Error SetClientRecord " + SetClientRecordMessage.Cmd);
			}
		}
		#endregion

		#region BuyGold
		/// <summary>
		/// Clamps the request to the remaining allowance, sums the per-purchase prices and checks
		/// diamonds before sending. With BuyGoldTimes 2, a maximum of 4 and times 3, times becomes
		/// 2 and the cost is Times[2] + Times[3]. If that exceeds DiamondNum, the callback gets
		/// false, 0, 0 and no request is sent.
		/// </summary>
		public void BuyGold(int times, UnityAction<bool, int, int, string> callBack)
		{
			TotalBuyGoldCost = 0;
			if (times + BuyGoldTimes > BuyGoldMaxTimes)
			{
				times = BuyGoldMaxTimes - BuyGoldTimes;
			}
			// Walks price indexes from BuyGoldTimes up to but not including BuyGoldTimes + times,
			// so each purchase is priced at its own position in the table.
			for (int i = BuyGoldTimes; i < BuyGoldTimes + times; i++)
			{
				TotalBuyGoldCost += DiamondCostTemplateList[(int)DiamondCosts.BUY_GOLD_COST].Times[i];
			}
			if (TotalBuyGoldCost > DiamondNum)
			{
				//钻石不够
				callBack(false, 0, 0, ErrorConst.DiamondNotEnough);
			}
			else
			{
				OnBuyGoldRequest(times, callBack);
			}
		}

		private void OnBuyGoldRequest(int times, UnityAction<bool, int, int, string> callBack)
		{
			var buyReq = BuyGoldReq.CreateBuilder();
			Debug.ModelLog("Send BuyGold Request");
			//请求购买Buy桶装豆浆的次数
			buyReq.SetTimes(times);
			ModelNetService.RequestData(Cmds.BUY_GOLD, BuyGoldReq.Msg, buyReq.Build(), BuyGoldRes.Msg,
				message =>
				{
					Debug.ModelLog("Revice BuyGold Response");
					OnBuyGoldResponse(times, message, callBack);
				});
		}

		/// <summary>
		/// 购买进入游戏豆浆返回
		/// </summary>
		private void OnBuyGoldResponse(int times, com.zenvovex.px.protocol.protobuf.Message BuyGoldMessage, UnityAction<bool, int, int, string> callBack)
		{
			// On success the purchase count rises first, then diamonds drop by the cost BuyGold
			// computed, then gold rises by the current level's per-purchase amount times the
			// count; 3 purchases at 1000 gold each add 3000.
			if (NetModel.CheckResponse(BuyGoldMessage, true))
			{
				//解析收到的信息
				var buyRes = BuyGoldMessage.GetExtension(BuyGoldRes.Msg);
				//记录购买的次数
				BuyGoldTimes += times;
				//扣除消耗的桶数
				DiamondNum -= TotalBuyGoldCost;
				//计算得到的豆浆数量并加上
				GoldNum += BuyGoldNum * times;
				// The caller gets the applied count and diamond cost before the PurchasedGold
				// event fires.
				callBack(true, times, TotalBuyGoldCost, string.Empty);
			    SingletonBase<GlobalMessage>.Instance.PurchasedGold.Invoke();
			}
			else
			{
				Debug.ModelLog("Error BuyGold " + BuyGoldMessage.Cmd);
			}
		}
		#endregion

		#region 阵型

		/// <summary>
		/// Places heroId at position in the player's team; the callback always receives the
		/// ResponseInfo, and the local team changes only when it reports success.
		/// </summary>
		public void TeamSelect(int position, int heroId, UnityAction<ResponseInfo> callBack)
		{
			OnTeamSelectRequest(position, heroId, callBack);
		}

		private void OnTeamSelectRequest(int position, int heroId, UnityAction<ResponseInfo> callBack)
		{
			var req = TeamSelectReq.CreateBuilder();
			Debug.ModelLog("Send TeamSelect Request");
			req.SetHeroId(heroId);
			req.SetPosition(position);

			ModelNetService.RequestData(Cmds.TEAM_SELECT, TeamSelectReq.Msg, req.Build(), TeamSelectRes.Msg, (message) =>
			{
				Debug.ModelLog("Revice TeamSelect Response");
				OnTeamSelectResponse(position, heroId, message, callBack);
			});
		}

		private void OnTeamSelectResponse(int position, int heroId, com.zenvovex.px.protocol.protobuf.Message TeamSelectMessage, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo r = new ResponseInfo(TeamSelectMessage);
			if (r.IsSuccess)
			{
				//玩家队伍对应列表也改变
				PlayerCorps.SetHero(position, SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId));
			}
			callBack.Invoke(r);
		}

		#endregion

		#region 城主信息
		/// <summary>
		/// Fetches another role's summary by id; the callback receives the summary on success and
		/// null otherwise.
		/// </summary>
		public void GetRoleSummary(string id, UnityAction<ResponseInfo,RoleSummary> callBack)
		{
			OnGetRoleSummaryRequest(id,callBack);
		}

		private void OnGetRoleSummaryRequest(string id, UnityAction<ResponseInfo,RoleSummary> callBack)
		{
			var req = GetRoleSummaryReq.CreateBuilder();
			req.SetRoleId(id);
			Debug.ModelLog("Send GetRoleSummary Request");
			ModelNetService.RequestData(Cmds.GET_ROLE_SUMMARY, GetRoleSummaryReq.Msg, req.Build(), GetRoleSummaryRes.Msg, (message) =>
			{
				Debug.ModelLog("Revice GetRoleSummary Response");
				OnGetRoleSummaryResponse(message, callBack);
			});
		}

		private void OnGetRoleSummaryResponse(com.zenvovex.px.protocol.protobuf.Message GetRoleSummaryMessage, UnityAction<ResponseInfo,RoleSummary> callBack)
		{
			ResponseInfo r = new ResponseInfo(GetRoleSummaryMessage);
			if (r.IsSuccess)
			{
				var res = GetRoleSummaryMessage.GetExtension(GetRoleSummaryRes.Msg);
				callBack.Invoke(r, res.Summary);
			}
			else
			{
				callBack.Invoke(r, null);
			}
		}

		/// <summary>
		/// Builds a RoleSummary from local data: one HeroSummary per hero in PlayerCorps with id,
		/// level, quality and star, plus VIP level, player level, name, team rating, and the guild
		/// name or an empty string when there is no guild.
		/// </summary>
		private RoleSummary GetPlayerRoleSummary()
		{
			//构造队伍信息
			List<HeroSummary> team = new List<HeroSummary>();
			List<HeroModel> listteam = PlayerCorps.Heros;
			for (int i = 0; i < listteam.Count; i++)
			{
				HeroSummary.Builder one = HeroSummary.CreateBuilder();
				HeroModel temp = listteam[i];
				one.SetId(temp.Id).SetLevel(temp.HeroData.Level).SetQuality(temp.HeroData.QualityCount).SetStar(temp.HeroData.StarCount);
				team.Add(one.Build());
			}
			//构造返回值
			RoleSummary.Builder roleSummary = RoleSummary.CreateBuilder();
			roleSummary.SetVip(SingletonBase<VipModel>.Instance.Level).SetLevel(Level).SetName(NickName).SetRating(PlayerCorps.Rating).AddRangeTeam(team);
			roleSummary.SetGuild(SingletonBase<GuildModel>.Instance.HasGuild ? SingletonBase<GuildModel>.Instance.Name : string.Empty);//这个名字在客户端保留了，要在联盟模型加载完成后调用
			return roleSummary.Build();
		}
		#endregion

		#region 修改形象
		/// <summary>
		/// Requests a new head id; once a reply arrives, the handler sets Head to id and passes the
		/// ResponseInfo to callBack.
		/// </summary>
		public void SetHead(int id, UnityAction<ResponseInfo> callBack)
		{
			OnSetHeadRequest(id, callBack);
		}

		private void OnSetHeadRequest(int id, UnityAction<ResponseInfo> callBack)
		{
			var req = SetHeadReq.CreateBuilder();
			req.SetHead(id);
			Debug.ModelLog("Send SetHead Request");
			ModelNetService.RequestData(Cmds.SET_HEAD, SetHeadReq.Msg, req.Build(), SetHeadRes.Msg, (message) =>
			{
				Debug.ModelLog("Revice SetHead Response");
				OnSetHeadResponse(id, message, callBack);
			});
		}

		private void OnSetHeadResponse(int id, com.zenvovex.px.protocol.protobuf.Message SetHeadMessage, UnityAction<ResponseInfo> callBack)
		{
			ResponseInfo r = new ResponseInfo(SetHeadMessage);
			Head = id;
			callBack.Invoke(r);
		}
		#endregion

		#region 存储及获取游戏设置

		/// <summary>
		/// Joins server id, platform and role id with underscores; server "7", platform "p" and
		/// role 42 give "7_p_42".
		/// </summary>
		public string GetUniquePlayerId()
		{
			return CurrentServerId + "_" + Platform + "_" + RoleId;
		}

		/// <summary>
		/// Reads only the saved preference and does not set CurrentServerId, which
		/// SetUserGameServerId fills.
		/// </summary>
		public string GetUserGameServerId()
		{
			return PlayerPrefs.GetString("UserGameServerId");
		}

		/// <summary>
		/// Updates CurrentServerId and saves it under the same key that GetUserGameServerId reads.
		/// </summary>
		public void SetUserGameServerId(string id)
		{
			Debug.ModelLog("调用了记录服务器号" + id);
			CurrentServerId = id;
			PlayerPrefs.SetString("UserGameServerId", id);
		}

		/// <summary>
		/// PlayerPrefs.GetInt returns 0 for a missing key, so 0 means never set and is turned into
		/// 1, meaning on; off is saved as -1 so it stays distinct from unset.
		/// </summary>
		public bool GetUserSoundState()
		{
			if (PlayerPrefs.GetInt("UserSoundState") == 0)
			{
				PlayerPrefs.SetInt("UserSoundState", 1);
			}

			return PlayerPrefs.GetInt("UserSoundState") == 1;
		}

		public void SetUserSoundState(bool isOn)
		{
			PlayerPrefs.SetInt("UserSoundState", isOn ? 1 : -1);
		}

		public void SetAccountData(string platform, string accountName)
		{
			Platform = platform;
			Account = accountName;
		}

		#endregion

		/// <summary>
		/// Converts a raw experience gain into a level and experience increment through
		/// ExpLevelIncrement, applies it with the overload below and returns it.
		/// </summary>
		public ExpLevelIncrement AddExpAndReturnIncrement(int totalExpIncrement)
		{
			var increment = ExpLevelIncrement.GetPlayerExpLevelIncrement(totalExpIncrement);
			AddExpAndReturnIncrement(increment);
			return increment;
		}

		/// <summary>
		/// Overwrites Level and CurrentExp with the increment's new values and adds the popcorn
		/// reward of every level gained. It reports a new level to analytics and raises
		/// ExpRefreshEvent even when the level is unchanged.
		/// </summary>
		public void AddExpAndReturnIncrement(ExpLevelIncrement increment)
		{
			Level = increment.NewLevel;
			CurrentExp = increment.NewExp;
			if (increment.OldLevel != increment.NewLevel)
			{
				// Rewards are paid per level crossed: going from 3 to 5 adds the rewards for
				// levels 4 and 5, not for 3.
				for (var i = increment.OldLevel + 1; i <= increment.NewLevel; i++)
				{
					SingletonBase<PopcornModel>.Instance.CurrentPopcorn += GetLevelUpRewardPopcornNum(i);
				}

				GameAnalytics.SetPlayerLevel(increment.NewLevel);
			}
			ExpRefreshEvent(increment);
		}

		#region 道具

		/// <summary>
		/// Each Article is cast to ItemModel, so every element has to be an ItemModel at runtime or
		/// the cast throws.
		/// </summary>
		public void ArticleHandler(IList<Article> la, RewardSourceEnum sourceSourceEnum, bool addition = true)
		{
			for (var i = 0; i < la.Count; i++)
			{
				ArticleHandler((ItemModel)la[i], sourceSourceEnum, addition);
			}
		}

		/// <summary>
		/// 道具添加的接口
		/// </summary>
		/// <param name="iml"></param>
		public void ArticleHandler(IList<ItemModel> iml, RewardSourceEnum sourceSourceEnum, bool addition = true)
		{
			for (var i = 0; i < iml.Count; i++)
			{
				ArticleHandler(iml[i], sourceSourceEnum, addition);
			}
		}

		/// <summary>
		/// Applies one item to the model that holds it; addition false negates the amount, so the
		/// same path removes items. Types not listed in the switch have no effect.
		/// </summary>
		public void ArticleHandler(ItemModel data, RewardSourceEnum sourceSourceEnum, bool addition = true)
		{
			var amount = data.Amount;

			if (addition == false)
			{
				amount = -amount;
			}

			switch (data.Type)
			{
				case ItemType.Diamond:
					if (addition)
					{
						// Analytics receives the source enum converted by numeric value, so the
						// two enums have to keep matching values.
						GameAnalytics.Reward(amount, (Umeng.GA.BonusSource)sourceSourceEnum);
					}

					DiamondNum += amount;
					break;

				case ItemType.Gold:
					GoldNum += amount;
					break;

				// Hero entries ignore the amount and apply only when adding. An owned hero, one
				// with HeroData present, gains its template's ShardBreak shards; otherwise the
				// hero is unlocked with the item's star, which requires data to be a
				// HeroItemModel.
				case ItemType.Hero:
					if (addition)
					{
						var heroId = data.Id;
						var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);

						if (heroModel.HeroData != null)
						{
							heroModel.ShardNum += heroModel.HeroTemplate.ShardBreak;
						}
						else
						{
							SingletonBase<HeroManagerModel>.Instance.UnlockHero(heroId, new HeroData(data.Id, ((HeroItemModel)data).Star), false);
						}
					}

					break;

				case ItemType.Shard:
					var heroModel2 = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(data.Id);
					heroModel2.ShardNum += amount;
					break;

				case ItemType.Misc:
					//杂项道具类型
					SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Misc, data.Id, amount);
					break;

				case ItemType.Material:
					//材料物品类型
					SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.Material, data.Id, amount);
					break;

				case ItemType.HollyWood:
					//书页类型
					SingletonBase<BagModel>.Instance.ChangeItemAmount(ItemType.HollyWood, data.Id, amount);
					break;

				case ItemType.Popcorn:
					SingletonBase<PopcornModel>.Instance.CurrentPopcorn += amount;
					break;
			}
		}

		/// <summary>
		/// 检测道具列表是否满足
		/// </summary>
		/// <param name="datas"></param>
		/// <returns></returns>
		public List<bool> CheckItemsIsEnough(List<ItemModel> datas)
		{
			// Returns one flag per requested item, in the same order. Counted types compare the
			// held amount with the required amount, a Hero entry only checks that the hero is
			// owned, and an unmatched type yields false.
			var checkResult = new List<bool>();

			for (var i = 0; i < datas.Count; i++)
			{
				var itemIsEnough = false;

				switch (datas[i].Type)
				{
					case ItemType.Diamond:
						itemIsEnough = DiamondNum >= datas[i].Amount;
						break;

					case ItemType.Gold:
						itemIsEnough = GoldNum >= datas[i].Amount;
						break;

					case ItemType.Hero:
						var heroId = datas[i].Id;
						var heroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroId);
						itemIsEnough = heroModel.HeroData != null;
						break;

					case ItemType.Shard:
						var shardId = datas[i].Id;
						var heroModel2 = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(shardId);
						itemIsEnough = heroModel2.ShardNum >= datas[i].Amount;
						break;

					case ItemType.Misc:
						var miscItemModel = SingletonBase<BagModel>.Instance.GetItem(datas[i].Id, ItemType.Misc);
						itemIsEnough = miscItemModel.Amount >= datas[i].Amount;
						break;

					case ItemType.HollyWood:
						var hollyWoodModel = SingletonBase<BagModel>.Instance.GetItem(datas[i].Id, ItemType.HollyWood);
						itemIsEnough = hollyWoodModel.Amount >= datas[i].Amount;
						break;

					case ItemType.Material:
						var materialModel = SingletonBase<BagModel>.Instance.GetItem(datas[i].Id, ItemType.Material);
						itemIsEnough = materialModel.Amount >= datas[i].Amount;
						break;

					case ItemType.Popcorn:
						itemIsEnough = SingletonBase<PopcornModel>.Instance.CurrentPopcorn >= datas[i].Amount;
						break;
				}

				checkResult.Add(itemIsEnough);
			}

			return checkResult;
		}
		#endregion
		#region 玩家升级相关事件

		/// <summary>
		/// Player templates are indexed from zero while levels start at 1, so level 4 reads row 3.
		/// </summary>
		public int GetLevelUpRewardPopcornNum(int newLevel)
		{
			return TemplateCenter.Instance.PlayerTemplateArray[newLevel - 1].Popcorn;
		}

		/// <summary>
		/// Returns the whole template row for the given level, the same row
		/// GetLevelUpRewardPopcornNum reads.
		/// </summary>
		public PlayerTemplate GetLevelUpUnlockSystemInfo(int newLevel)
		{
			return TemplateCenter.Instance.PlayerTemplateArray[newLevel - 1];
		}

		#endregion

		#region 玩家信息赋值

		public void Init(com.zenvovex.px.protocol.protobuf.Role role)
		{
			InitByProtoBufRole(role);
		}

		/// <summary>
		/// Copies name, level, experience, gold, purchase count, diamonds, team, client records and
		/// head from the protobuf role; GoldNum and DiamondNum go through their setters, so refresh
		/// events fire when the loaded balance differs.
		/// </summary>
		public void InitByProtoBufRole(com.zenvovex.px.protocol.protobuf.Role role)
		{
			NickName = role.Name;

			Level = role.Level;
			CurrentExp = role.Exp;

			GoldNum = role.Gold.Gold;
			BuyGoldTimes = role.Gold.BuyTimes;

			DiamondNum = role.Diamond;

			//将获取到的protobuf格式的数据转化为省略嵌套之后的数据
			PlayerCorps = new TeamModel(role.Heros.TeamList.ToList());

			//这个是不能丢的
			PlayerRecord = new List<int>(role.ClientRecordList);

			Head = role.Head;
		}

		#endregion

		#region 系统功能初始化

		public void InitTemplate()
		{
			// The list is rebuilt from scratch, so a repeated call leaves no stale levels behind.
			ExpToNextList = new List<int>();

			for (var i = 0; i < TemplateCenter.Instance.PlayerTemplateArray.Length; i++)
			{
				var playerTemplate = TemplateCenter.Instance.PlayerTemplateArray[i];

				//玩家等级数据表读取
				if (i + 1 != playerTemplate.Level)
				{
					// A gap in levels is only logged and the row is still appended, so after the
					// gap index i no longer matches level i + 1.
					Debug.LogError("Player表读取错误，等级出现不连续状况,i的值为" + i + "Level值为" + playerTemplate.Level);
				}

				ExpToNextList.Add(playerTemplate.ExpToCurrentLevel);
			}

			// Fills DiamondCostTemplateList through an out parameter from the diamond cost config;
			// BuyGold and BuyGoldCost index into it.
			DiamondCostTemplate.InitDiamondCostTemplateList(out DiamondCostTemplateList, ConfigFileCenter.Instance.DiamondCostConfig);

			ConfigTemplate = ConfigTemplate.CreateConfigTemplate(ConfigFileCenter.Instance.ConfigConfig);
		}

		/// <summary>
		/// Seeds each other model from its part of the protobuf role, in sequence; player fields
		/// are set by Init(role) after heroes and bag are loaded, and challenge, store and arena
		/// are set only when the role carries them. It then pulls the activity list, daily tasks,
		/// troop info and, with a guild, guild info, each starting in the previous callback.
		/// callback runs at the end of that chain, and no success flag passed along is checked.
		/// </summary>
		private void InitData(com.zenvovex.px.protocol.protobuf.Role role, UnityAction callback)
		{
			//初始化英雄科技数据
			HeroTechModel.Instance.InitByNetData(role.Tech);

			// 英雄模型
			SingletonBase<HeroManagerModel>.Instance.Init(role.Heros.HerosList);

			// 好莱名坞
			SingletonBase<HollywoodModel>.Instance.Init();
			//技能点
			SingletonBase<SkillPointModel>.Instance.InitByNetData(role.SkillPoint.StartSeconds, role.SkillPoint.Points, role.SkillPoint.BuyTimes);

			// 物品背包
			SingletonBase<BagModel>.Instance.Init(role.Bag);

			// 玩家数据
			Init(role);

			// 邮件数据
			SingletonBase<MailModel>.Instance.Init(role.Mails.MailsList);

			//主界面星球相关
			SingletonBase<PlanetModel>.Instance.Init();

			//剧情数据
			SingletonBase<StoryManagerModel>.Instance.Init(role.Storys.StoryList);

			//初始化充值相关
			SingletonBase<PayModel>.Instance.Init();

			//玉米
			SingletonBase<PopcornModel>.Instance.InitByNetData(role.Popcorn);

			//抽卡
			SingletonBase<DrawCardModel>.Instance.Init(role.DrawCard);

			//任务相关
			SingletonBase<MissionManagerModel>.Instance.InitByNetData(role.Missions.MissionsList);

			//挑战关卡相关
			if (role.HasChallenge)
			{
				SingletonBase<ChallengeManagerModel>.Instance.Init(role.Challenge);

			}

			//副本相关
			SingletonBase<DungeonManagerModel>.Instance.InitByNetData(role.Dungeons.DungeonsList);

			//神秘商店相关
			if (role.HasStore)
			{
				SingletonBase<StoreModel>.Instance.Init(role.Store);
			}
			//竞技场相关
			if (role.HasArena)
			{
				SingletonBase<ArenaModel>.Instance.InitByNetData(role.Arena);
			}

			//联盟相关
			SingletonBase<GuildModel>.Instance.InitByNetData(role.GuildData);

			//VIP相关
			SingletonBase<VipModel>.Instance.InitByNetData(role.Vip);

			//时间相关
			SingletonBase<TimeCenter>.Instance.InitByNetData(role.Time.Date, role.Time.Seconds, role.Time.StartDate);

			//=============================================================≡
			// 网络后续引导信息
			//=============================================================≡

			SingletonBase<ActivityModel>.Instance.InitAddtionalActivity(role.ActivityData);
			SingletonBase<StotyTaskModel>.Instance.InitByNetData(role.StoryTasks);

			//拉取活动列表后，执行定时器
			SingletonBase<ActivityModel>.Instance.PullActivityList((s,t)=>
			 {
                
                 // Removing before adding keeps a single registration of the red-dot refresh even
                 // when login runs more than once.
                 SingletonBase<GlobalMessage>.Instance.EnterActivity.RemoveListener(
                     SingletonBase<ActivityModel>.Instance.RefreshActivityDotByEnterActivity);
                //加入红点的判断列表
                SingletonBase<GlobalMessage>.Instance.EnterActivity.AddListener(
                    SingletonBase<ActivityModel>.Instance.RefreshActivityDotByEnterActivity);
                SingletonBase<DailyTaskModel>.Instance.DailyTaskPull((s1, t1) =>
                {
					//拉取部队状态===========================================>
					SingletonBase<TroopModel>.Instance.PullTroopInfo((success, tips) =>
					{
						// HasGuild is read after GuildModel.InitByNetData above, so it reflects
						// the role just loaded.
						if (SingletonBase<GuildModel>.Instance.HasGuild)
						{
							SingletonBase<GuildModel>.Instance.GuildInfo((ri) =>
							{
								callback();
							});
						}
						else
						{
							callback();
						}

					});
                })
                ;
			 });

		}

		/// <summary>
		/// 测试用例，新手专用
		/// </summary>
		public void StarTutorialBattle()
		{
			// Prepares a scripted tutorial battle with fixed hero and enemy ids, fixed health
			// values, hidden heroes, a ten-round limit and a show-type battle record, then defers
			// the script until the combat view is ready.
			var battleModel = SingletonBase<BattleModel>.Instance;
			List<int> heroIdList = new List<int> { 0, 1, 34, 8 };
			List<int> enemyIdList = new List<int> { 29 };
			battleModel.HeroModels = CharacterModel.Create(heroIdList);
			battleModel.FullHp = 10000;
			battleModel.Hp = 10000;
			// These indexes are the ones revealed later by the EventAppear call in
			// AddTutorialBattle.
			battleModel.HideHeroIndexs.AddRange(new List<int> { 1, 2, 3 });
			battleModel.EnemyModels = CharacterModel.Create(enemyIdList);
			battleModel.EnemyFullHp = 100000;
			battleModel.EnemyHp = 100000;
			battleModel.EnemyKnockoutTimings = new List<com.zenvovex.px.protocol.protobuf.IntPair>();
			battleModel.CombatModel = SingletonBase<CombatModel>.Instance;
			battleModel.CombatModel.RoundMax = 10;
			battleModel.CombatModel.CurrentRound = 0;

			//模拟战斗结果
			battleModel.BattleData = BattleTotalData.Create(BattleTypes.Show, new BattleDataBase(1,Levels.DEFEAT, NickName, SingletonBase<BattleModel>.Instance.EnemyModels[0].CharacterTemplate.Name, 0, 29), new BattleResultBase());
            // The script events are added when CombatViewInitDone fires, not at this point.
            battleModel.CombatViewInitDone += AddTutorialBattle;
		}
		//重写事件处理
        private void AddTutorialBattle()
        {
            // Issues the scripted events for each scene in sequence on the shared CombatModel,
            // ending with a transfer to GameScene.Main.
            var combatModel = SingletonBase<CombatModel>.Instance;

			//第一个画面，召唤英雄
            combatModel.EventMove(true, 0, 0);
            combatModel.EventAttack(true, 0, 0, DamageData.CreateDamageData(false, -1000));

            //第二个画面，关羽登场，他来了他来了
            combatModel.EventCameraTransformStart(false);
            combatModel.EventKnockOutHint(false);
            combatModel.EventKnockOut(false, 0, new[] { 0 }, new[] { -9999 });
            combatModel.EventCameraTransformEnd();

            combatModel.EventTalk(TalkEventParam.CreateEventParamByTalkGroupId(10000));

            //第三个画面，与木牛流马战斗
            combatModel.EventAppear(new[] { true, true, true }, new[] { 1, 2, 3 });
            combatModel.EventCameraTransformStart(true);
            combatModel.EventKnockOutHint(true);
            combatModel.EventKnockOut(true, 0, new[] { 0 }, new[] { -10000 });
            combatModel.EventKnockOut(true, 1, new[] { 0 }, new[] { -33465 });
            combatModel.EventKnockOut(true, 2, new[] { 0 }, new[] { -31589 });
            combatModel.EventKnockOut(true, 3, new[] { 0 }, new[] { -35660 });
            combatModel.EventCameraTransformEnd();
            combatModel.NextCombatEventCount();

            //第四个画面，解放出孔明和诸葛瑾，战斗结束
            combatModel.EventTransfer(GameScene.Main, PoolController.Pools.General);

        }
		#endregion
	}
}
