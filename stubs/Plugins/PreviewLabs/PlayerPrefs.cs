// Stand-in for the PreviewLabs PlayerPrefs plug-in (PreviewLabs.PlayerPrefs): keys and values kept in
// memory and written to a text file under Application.persistentDataPath by Flush.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace PreviewLabs
{
    public static class PlayerPrefs
    {
        const string FileName = "PlayerPrefs.txt";
        /// <summary>
        /// Only float values are kept in this stub; the PreviewLabs class also has get and set
        /// methods for ints and strings.
        /// </summary>
        static Dictionary<string, float> floats;

        static string FilePath { get { return Path.Combine(UnityEngine.Application.persistentDataPath, FileName); } }

        static Dictionary<string, float> Floats
        {
            get
            {
                if (floats != null) return floats;
                floats = new Dictionary<string, float>();
                try
                {
                    if (File.Exists(FilePath))
                    {
                        foreach (var line in File.ReadAllLines(FilePath))
                        {
                            int tab = line.LastIndexOf('\t');
                            if (tab > 0 && float.TryParse(line.Substring(tab + 1), NumberStyles.Float, CultureInfo.InvariantCulture, out var v))
                                floats[line.Substring(0, tab)] = v;
                        }
                    }
                }
                catch (Exception e) { UnityEngine.Debug.LogWarning("PlayerPrefs: cannot read " + FilePath + ": " + e.Message); }
                return floats;
            }
        }

        public static float GetFloat(string key, float defaultValue = 0f)
        {
            return Floats.TryGetValue(key, out var v) ? v : defaultValue;
        }

        public static void SetFloat(string key, float value)
        {
            Floats[key] = value;
        }

        public static void Flush()
        {
            var lines = new List<string>();
            foreach (var kv in Floats) lines.Add(kv.Key + "\t" + kv.Value.ToString("R", CultureInfo.InvariantCulture));
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllLines(FilePath, lines);
            }
            catch (Exception e) { UnityEngine.Debug.LogWarning("PlayerPrefs: cannot write " + FilePath + ": " + e.Message); }
        }
    }
}
