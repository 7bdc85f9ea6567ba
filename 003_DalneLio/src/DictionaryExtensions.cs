using System.Collections.Generic;

/// <summary>Dictionary helpers for building the config tables.</summary>
public static class DictionaryExtensions
{
    /// <summary>Adds the pair unless the key is there already (the first value wins).</summary>
    public static void AddIfNotExists<TKey, TValue>(this Dictionary<TKey, TValue> dic, TKey key, TValue value)
    {
        if (!dic.ContainsKey(key))
            dic.Add(key, value);
    }

    /// <summary>Adds the pair, or replaces the value when the key is there already (the last value wins).</summary>
    public static void AddOrReplace<TKey, TValue>(this Dictionary<TKey, TValue> dic, TKey key, TValue value)
    {
        dic[key] = value;
    }
}
