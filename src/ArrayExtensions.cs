public static class ArrayExtensions
{
    /// <summary>
    /// The last element; an empty array throws.
    /// </summary>
    public static T LastItem<T>(this T[] array)
    {
        return array[array.Length - 1];
    }

    /// <summary>
    /// An element picked at random, each with the same chance; an empty array throws.
    /// </summary>
    public static T RandomObject<T>(this T[] array)
    {
        return array[UnityEngine.Random.Range(0, array.Length)];
    }
}
