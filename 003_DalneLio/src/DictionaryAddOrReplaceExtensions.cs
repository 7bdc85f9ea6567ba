using System.Collections.Generic;

/// <summary>Dictionary helper: set a key's value whether or not it is there.</summary>
public static class DictionaryAddOrReplaceExtensions
{
    /// <summary>Adds the pair, or replaces the value when the key is there already (the last value wins).</summary>
    public static void AddOrReplace<TKey, TValue>(this Dictionary<TKey, TValue> dic, TKey key, TValue value)
    {
        dic[key] = value;
    }
}
