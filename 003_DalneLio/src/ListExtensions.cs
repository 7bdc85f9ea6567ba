using System.Collections.Generic;

/// <summary>List and collection helpers.</summary>
public static class ListExtensions
{
    /// <summary>True for a null or empty collection.</summary>
    public static bool IsNullOrEmpty<T>(this ICollection<T> collection)
    {
        return collection == null || collection.Count == 0;
    }

    /// <summary>Adds the item only if the list does not hold it yet.</summary>
    public static void AddExclusively<T>(this List<T> list, T item)
    {
        if (!list.Contains(item))
            list.Add(item);
    }
}
