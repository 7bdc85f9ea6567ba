/*
 * Holds guild-related view data. GuildApplicationData copies a join application from the network
 * message into plain fields. GuildFunctionData describes one guild function: it reads the
 * function's name and text from TemplateCenter and computes lock states from the current
 * GuildModel. A function is locked while the guild level is below its configured requirement. Some
 * functions are also quit-locked while GuildModel's QuitDate equals TimeCenter's Date.
 */
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class GuildApplicationData
    {
        public int ApplyId;
        public string Name;
        public int Head;
        public int Level;
        public int Rating;
        public long Time;
        public int Vip;

        public static GuildApplicationData Create(JoinGuildApplication netData)
        {
            GuildApplicationData guildApplicant = new GuildApplicationData();
            guildApplicant.ApplyId = netData.ApplyId;
            guildApplicant.Name = netData.Name;
            guildApplicant.Head = netData.Head;
            guildApplicant.Level = netData.Level;
            guildApplicant.Rating = netData.Rating;
            guildApplicant.Time = netData.Time;
            guildApplicant.Vip = netData.Vip;
            return guildApplicant;
        }

    }

	public class GuildFunctionData
	{
		public string Name;
		public string Info;
		public GuildFunctionId Id;

		public GuildFunctionData(GuildFunctionId id)
		{
			Id = id;
			// The indexer throws if the template table has no entry for id.
			GuildFunctionInfoTemplate info = TemplateCenter.Instance.GuildFunctionInfoDic[id];
			Name = info.Name ;
			Info = info.Info;
		}

		/// <summary>
		/// Hall, Store, Research and Match require level 0, so they are unlocked at any
		/// non-negative guild level. The other four read their level from GuildConfig, and any
		/// other id throws ArgumentOutOfRangeException.
		/// </summary>
		private int _unlockNeedProgress
		{
			get
			{
				switch (Id)
				{
					case GuildFunctionId.Hall:
					case GuildFunctionId.Store:
					case GuildFunctionId.Research:
					case GuildFunctionId.Match:
						return 0;
					case GuildFunctionId.Slots:
						return TemplateCenter.Instance.GuildConfig.SlotsGuildLevel;
					case GuildFunctionId.Gift:
						return TemplateCenter.Instance.GuildConfig.RedPacketGuildLevel;
					case GuildFunctionId.Training:
						return TemplateCenter.Instance.GuildConfig.TrainGuildLevel;
					case GuildFunctionId.FieldWorkTeam:
						return TemplateCenter.Instance.GuildConfig.FieldWorkGuildLevel;
					default:
						throw new System.ArgumentOutOfRangeException();
				}
			}
		}

		private int _unlockProgress
		{
			get
			{
				return SingletonBase<GuildModel>.Instance.Level;
			}
		}

		public bool IsLock
		{
			get
			{
				return _unlockProgress < _unlockNeedProgress;
			}
		}

		public string LockInfo
		{
			
			get
			{
				return TxtConst.GuildFunctionUnlockNeedGuildLevel(_unlockNeedProgress);
			}
		}

		public bool IsQuitLock
		{
			get
			{
				// Hall, Store and Training are never quit-locked. The other five stay locked while
				// QuitDate equals the current TimeCenter date, so the lock lifts once the date
				// moves on; an unknown id throws.
				switch (Id)
				{
					case GuildFunctionId.Hall:
					case GuildFunctionId.Store:
					case GuildFunctionId.Training:
						return false;
					case GuildFunctionId.Slots:
					case GuildFunctionId.Research:
					case GuildFunctionId.Gift:
					case GuildFunctionId.FieldWorkTeam:
					case GuildFunctionId.Match:
						return SingletonBase<GuildModel>.Instance.QuitDate == SingletonBase<TimeCenter>.Instance.Date;
					default:
						throw new System.ArgumentOutOfRangeException();
				}
			}
		}
	}
}
