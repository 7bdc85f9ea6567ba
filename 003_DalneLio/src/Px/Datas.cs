/*
 * GetDataVersion loads the DataVersion asset at "Data/dataVersion" from Resources on each call,
 * stores it in a static field and returns it; the as cast gives null if the asset is missing.
 */
using UnityEngine;

namespace DalneLio.Px
{
	public class Datas
	{
		private const string PathDataVersion = "Data/dataVersion";
        private static DataVersion _dataVersion;
        

        public static DataVersion GetDataVersion()
		{
			LazyInitDataVersion ();
			return _dataVersion;
        }
        

		private static void LazyInitDataVersion()
		{
            _dataVersion = Resources.Load(PathDataVersion,typeof(DataVersion)) as DataVersion;
        }

	}
}
