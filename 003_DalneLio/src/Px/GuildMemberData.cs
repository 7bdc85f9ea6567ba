/*
 * Holds one guild member's summary, copied from the network message together with the given job,
 * and orders members for display.
 */
using System.Collections.Generic;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
	public class GuildMemberData : System.IComparable<GuildMemberData>
	{
		public int RoleId;
		public string EncRoleId;
		public string Name;
		public int Head;
		public int Level;
		public int Vip;
		public int Rating;
		public List<HeroModel> BestHeroList;
		public int Contribute;

		public bool IsOnline
		{
			get
			{
				return LogoutTime < 0;
			}
		}

		public int LogoutTime;
		public GuildMemberJob Job;
		public bool IsInMatch;

		public static GuildMemberData Create(GuildMember netData, GuildMemberJob job)
		{
			GuildMemberData member = new GuildMemberData();
			member.EncRoleId = netData.EncRoleId;
			member.RoleId = netData.RoleId;
			member.Name = netData.Name;
			member.Head = netData.Head;
			member.Level = netData.Level;
			member.Vip = netData.Vip;
			member.Contribute = netData.Contribute;
			member.LogoutTime = netData.LogoutTime;
			member.Job = job;
			member.IsInMatch = false;
			return member;
		}

		/// <summary>
		/// Sorts by higher Job value first, then online before offline, then higher Contribute,
		/// then higher Level, and finally ascending RoleId so that equal members still get a fixed
		/// order. Example: two online members with the same job and contributions of 50 and 80 sort
		/// with the 80 first.
		/// </summary>
		public int CompareTo(GuildMemberData other)
		{
			if (Job != other.Job)
			{
				return -((int)Job - (int)other.Job);
			}
			if (IsOnline != other.IsOnline)
			{
				if (IsOnline) return -1;
				else return 1;
			}
			if (Contribute != other.Contribute)
			{
				return -(Contribute - other.Contribute);
			}
			if (Level != other.Level)
			{
				return -(Level - other.Level);
			}
			return RoleId - other.RoleId;

		}
	}
}
