/*
 * Describes one game server entry: name, id, IP, port and numeric state, plus talk-server fields
 * and service endpoint strings preset on each instance. The five-argument constructor fills the
 * entry and then calls UpdateStateDescription.
 */
using UnityEngine;

namespace DalneLio.Px
{
    //服务器信息
    public class GameServerData
    {

        public string DAUrl = "http://stats.example/q";
        public string GetOrderUrl = "http://pay.example/sign";
        public string NotifyUrl = "http://pay.example/notify";
        public string CreateRoleUrl = "http://stats.example/q";
        public string RandomNameUrl = "http://role.example/random";
        public string GetRoleUrl = "http://role.example/getrole";
        public string GooglePayValidataUrl = "http://pay.example/google";

		public GameServerData ()
		{

		}

        public GameServerData(string name, string id,string ip, int port, int state)
        {
            this.name = name;
            this.id = id;
            this.ip = ip;
            this.port = port;
            this.state = state;
            UpdateStateDescription();

        }

        public string name { get; set; }

        public int state { get; set; }

        public string ip { get; set; }

        public int port { get; set; }

        public string id { get;set; }

        public string stateDescription { get; set; }

        /// <summary>
        /// Neither constructor sets the talk-server fields, so they stay null and 0 until assigned.
        /// </summary>
        public string TalkServerIp { get; set; }
        public int TalkServerPort { get; set; }

        /// <summary>
        /// Builds the tag "serverStat" plus the state number, so state 2 gives "serverStat2", and
        /// passes it to Debug.Log inside an object array.
        /// </summary>
        public void UpdateStateDescription()
        {
            string serverStatStrTag = "serverStat" + state;
            
            Debug.Log(new object[] { "serverStatStrTag----->" + serverStatStrTag });
        }



    }
}
