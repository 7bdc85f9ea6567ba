/*
 * Holds the arena match times setting, which InitBuildingArenaTemplate reads from the matchTimes
 * column of the config file's first row only.
 */
namespace DalneLio.Px
{
    public class ArenaTemplate
    {
        #region Fields

        public int Times;

        #endregion

        #region Methods

        public static void InitBuildingArenaTemplate(out ArenaTemplate arenaTemplate,
            ConfigFileManager.ConfigFile configFile)
        {
            arenaTemplate = new ArenaTemplate();
            arenaTemplate.Times = configFile.GetValue<int>(0, "matchTimes");
        }

        #endregion
    }
}
