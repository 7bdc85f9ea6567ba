/*
 * Loads the artwork config once on construction and serves names and post file names by id.
 */
namespace DalneLio.Px
{
    public class ArtWorkModel : SingletonModelBase<ArtWorkModel>
    {
        #region Constant Fileds

        const string ArtWorkName = "name";

        const string ArtWorkPost = "post";

        #endregion

        #region Fields

        /// <summary>
        /// Parallel to _postFiles: the same id indexes both, used directly as the row index, so an
        /// id outside the row range throws IndexOutOfRangeException.
        /// </summary>
        string[] _names;

        string[] _postFiles;

        #endregion

        #region Constructors

        public ArtWorkModel()
        {
            ConfigFileManager.ConfigFile configFile = SingletonBase<ConfigFileManager.ConfigFileReader>.Instance.GetConfigFile("artwork");
            Init(configFile);
        }

        #endregion

        #region MyRegion

        /// <summary>
        /// Calling Init again replaces both arrays.
        /// </summary>
        public void Init(ConfigFileManager.ConfigFile configFile)
        {
            _names = configFile.GetLocalizedStringColumn(ArtWorkName);
            _postFiles = configFile.GetColumn<string>(ArtWorkPost);
        }

        public string GetName(int id)
        {
            return _names[id];
        }

        public string GetPostFileName(int id)
        {
            return _postFiles[id];
        }

        #endregion
    }
}
