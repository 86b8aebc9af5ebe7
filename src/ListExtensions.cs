using System.Collections.Generic;

public static class ListExtensions
{
    /// <summary>
    /// The last element; an empty list throws.
    /// </summary>
    public static T LastObject<T>(this List<T> list)
    {
        return list[list.Count - 1];
    }
}
