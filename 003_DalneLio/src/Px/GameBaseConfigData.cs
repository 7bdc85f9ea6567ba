/*
 * JsonFx opt-in mode means only the three [JsonMember] properties are read or written: version,
 * announcement text and resource-info MD5.
 */
using JsonFx.Json;

namespace DalneLio.Px
{
    [JsonOptIn]
    public class GameBaseConfigData
    {
        public GameBaseConfigData()
        {

        }

        [JsonMember]
        public int GameVersion { get; set; }
        [JsonMember]
        public string GameAnnouncementText { get; set; }
        [JsonMember]
        public string GameResInfoFileMD5 { get; set; }

    }

}
