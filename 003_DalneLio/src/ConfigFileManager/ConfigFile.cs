/*
 * Parses a JSON array of objects into rows, each a dictionary from column key to raw value, and
 * serves them by row index and key. Values come out through generic casts, whole-column reads, a
 * search for the first row whose fields match key/value pairs, and localized strings looked up by
 * integer ids. The constructor must parse successfully first; otherwise the row array stays null
 * and later calls find no rows.
 */
using System;
using System.Collections.Generic;
using JsonFx.Json;

namespace DalneLio.ConfigFileManager
{
    public class ConfigFile
    {
        /// <summary>
        /// One element per row in JSON array order, indexed from 0; each maps a column key to its
        /// deserialized value.
        /// </summary>
        private Dictionary<string, Object>[] dic;

        public ConfigFile(string textFile)
        {
            try
            {
                // If deserialization throws, the exception is swallowed and dic is left null.
                dic = JsonReader.Deserialize<Dictionary<string, Object>[]>(textFile);
            }
            catch (Exception)
            {
                Debug.Log();
            }
        }

        public T[] GetColumn<T>(string key)
        {
            var list = new T[dic.Length];
            for (int i = 0; i < list.Length; i++)
            {
                // The value is cast directly, so T must match the deserialized type; a row lacking
                // the key throws from the dictionary indexer and stops the whole column read.
                list[i] = (T)dic[i][key];
            }
            return list;
        }
        
        public string[] GetLocalizedStringColumn(string key)
        {
            // The column is read as integer ids and converted all at once by the ToLocalizedString
            // extension.
            var list = GetColumn<int>(key);
            return list.ToLocalizedString();
        }

        public T GetValue<T>(int row, string key)
        {   
            try
            {   
                // An empty JSON array counts as no value: it yields 0 when T is int, or null when
                // T is a reference type.
                if (dic[row][key] is Array && ((Array)dic[row][key]).Length == 0)
                    return default(T);
                return (T)dic[row][key];  
            }
            catch (Exception e)
            {   
                // Missing keys and failed casts land here; stack frame 1 is the calling method, so
                // the log names the calling type next to the key before the default is returned.
                Debug.LogError(e.Message + new System.Diagnostics.StackTrace().GetFrame(1).GetMethod().ReflectedType.Name + " Key:" + key);  
                return default(T);  
            }  
        }

        public bool HasValue(int row, string key)
        {
            return dic[row].ContainsKey(key);
        }

        public string GetLocalizedString(int row, string key)
        {
            var id = GetValue<int>(row, key);
            return id.ToLocalizedString();
        }

        public int GetRowCount()
        {
            return dic.Length;
        }

        public Dictionary<string, object> GetDataNoByConditionsAndValues(string[] keys, string[] values)
        {
            if (dic!=null) {
                for (int i = 0; i < dic.Length; i++)
                {
                    bool result = true;
                    for (int j = 0; j < keys.Length; j++)
                    {
                        // Concatenating with an empty string turns each value into text and a null
                        // value into an empty string, so matching compares string forms: an int 5
                        // matches "5". keys and values are paired by index, and the first row
                        // matching every pair is returned.
                        string s = dic[i][keys[j]] + string.Empty;
                        if (s==null || !s.Equals(values[j]))
                        {
                            result = false;
                            break;
                        }
                    }
                    if (result)
                    {
                        return dic[i];
                    }
                }
            } else {
                Debug.Log ("dic is null");
                return null;
            }
            Debug.Log ("Not Find Element");
            return null;
        }

        [Obsolete("改用泛型方法GetValue<T>")]
        public int GetInt(int row, string key)
        {
            return (int)dic[row][key];
        }

        [Obsolete("改用泛型方法GetValue<T>")]
        public string GetString(int row, string key)
        {
            return string.Empty + dic[row][key];
        }

        [Obsolete("改用泛型方法GetValue<T>")]
        public bool GetBool(int row, string key)
        {
            return (bool)dic[row][key];
        }
    }
}
