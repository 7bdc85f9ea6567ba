/*
 * Reads a named JSON config from the local resource save directory as text and wraps it in a
 * ConfigFile. GetConfigFile chains the two steps, read then parse, so a missing file gives null
 * text, which is handed straight to the ConfigFile constructor.
 */
using System.IO;
using DalneLio.Px.Net;

namespace DalneLio.ConfigFileManager
{
    public class ConfigFileReader : SingletonBase<ConfigFileReader>
    {
        public ConfigFileReader()
        {
            
        }

        public string GetConfigFileText(string textFileName)
        {   
            // A name of items resolves to the save path followed by items.json.
            string filePath = NetHttpUtil.GetResLocalSaveFilePath() + textFileName + ".json";
            if (File.Exists(filePath))
            {
                FileStream fileStream = new FileStream(filePath, FileMode.Open);   
                StreamReader sr = new StreamReader(fileStream);   
                sr.BaseStream.Seek(0, SeekOrigin.Begin);   
                string text = string.Empty;   
                string line = sr.ReadLine();   
                // Lines are joined with no separator, which keeps JSON parseable; for an empty
                // file the first ReadLine returns null, the loop appends it once as nothing, and
                // an empty string is returned.
                do   
                {   
                    text += line;   
                    line = sr.ReadLine();   
                } while (line != null);
                sr.Close();  
                sr.Dispose();  
                fileStream.Close();  
                fileStream.Dispose();
                return text;
            }   
            // A missing file is logged and returns null instead of throwing.
            Debug.LogError(textFileName + "不存在！");   
            return null;  
        }

        public ConfigFile GetConfigFile(string textFileName)
        {
            string text = GetConfigFileText(textFileName);
            return GetConfigFileFromText(text);
        }

        public ConfigFile GetConfigFileFromText(string textConfig)
        {
            return new ConfigFile(textConfig);
        }
    }
}
