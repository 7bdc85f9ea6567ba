/*
 * Looks up localized text by integer ID in a string array. The array is loaded lazily on first use
 * from the "text" config file and deserialized from JSON with JsonFx. IDs at or beyond the array
 * length return a "Not Localized: " marker followed by the ID.
 */
using DalneLio.ConfigFileManager;
using JsonFx.Json;

namespace DalneLio
{
    public static class NetTextUtil
    {
        private static string[] jsonServerText = null;

        public static string GetString(int ID)
        {
            if (jsonServerText == null)
            {
                InitJsonData();
            }
            if (ID >= jsonServerText.Length)
            {
                return "Not Localized: " + ID;
            }
            return jsonServerText[ID];
        }

        static void InitJsonData()
        {
            string fileName = "text";
            string jsonContent = ConfigFileReader.Instance.GetConfigFileText(fileName);
            jsonServerText = JsonReader.Deserialize<string[]>(jsonContent);
        }
    }
}
