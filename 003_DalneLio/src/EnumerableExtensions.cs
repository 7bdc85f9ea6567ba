using System.Collections.Generic;

/// <summary>Small collection helpers the views use.</summary>
public static class EnumerableExtensions
{
    /// <summary>The items joined by separator, e.g. 1,2,3.</summary>
    public static string ToSingleString<T>(this IEnumerable<T> items, char separator)
    {
        return string.Join(separator.ToString(), items);
    }
}
