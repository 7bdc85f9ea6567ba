/*
 * Reads one challenge row from a config file by id into Id, Type and TypeId; Id is taken from the
 * row's own id field rather than copied from the argument.
 */
using DalneLio.ConfigFileManager;

namespace DalneLio.Px
{
    public class ChallengeTemplate
    {
        private const string JsonKeyId = "id";
        private const string JsonKeyType = "type";
        private const string JsonKeyTypeId = "typeId";

        //最外层中id
        public int Id;
        public int Type;
        public int TypeId;

        public ChallengeTemplate(int id, ConfigFile configFile)
        {
            Id = configFile.GetValue<int>(id, JsonKeyId);
            Type = configFile.GetValue<int>(id, JsonKeyType);
            TypeId = configFile.GetValue<int>(id, JsonKeyTypeId);
        }
    }
}
