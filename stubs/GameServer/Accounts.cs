// Stand-in for the game's servers: the accounts and roles the stand-in has seen (kept in memory only).
using System;
using System.Collections.Generic;

namespace DalneLio.GameServer
{
    public class Accounts
    {
        public class RoleRecord { public int Id; public string Name; public string Token; }

        readonly object m_Lock = new object();
        readonly Dictionary<string, RoleRecord> m_ByAccount = new Dictionary<string, RoleRecord>();
        readonly Dictionary<string, RoleRecord> m_ByToken = new Dictionary<string, RoleRecord>();
        int m_NextId = 1001;

        static string Key(string platform, string account, string server) => platform + "/" + account + "@" + server;

        public RoleRecord Find(string platform, string account, string server)
        {
            lock (m_Lock) return m_ByAccount.TryGetValue(Key(platform, account, server), out var r) ? r : null;
        }

        /// <summary>Creates the role; null if the account has one already or the name is taken.</summary>
        public RoleRecord Create(string platform, string account, string server, string name)
        {
            lock (m_Lock)
            {
                string key = Key(platform, account, server);
                if (m_ByAccount.ContainsKey(key)) return null;
                foreach (var r in m_ByAccount.Values) if (r.Name == name) return null;
                var role = new RoleRecord { Id = m_NextId++, Name = name, Token = Guid.NewGuid().ToString("N") };
                m_ByAccount[key] = role;
                m_ByToken[role.Token] = role;
                return role;
            }
        }

        public RoleRecord ByToken(string token)
        {
            lock (m_Lock) return token != null && m_ByToken.TryGetValue(token, out var r) ? r : null;
        }
    }
}
