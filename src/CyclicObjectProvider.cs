using System.Collections.Generic;

/// <summary>
/// Hands out the items of a list in order, starting over after the last one.
/// </summary>
public sealed class CyclicObjectProvider<T>
{
    readonly IList<T> items;
    int index;

    public CyclicObjectProvider(IList<T> items)
    {
        this.items = items;
    }

    public T Next()
    {
        var item = items[index];
        index = (index + 1) % items.Count;
        return item;
    }
}
