using UnityEngine;

public static class TransformExtensions
{
    /// <summary>
    /// Moves the transform to the given world x, keeping its world y and z.
    /// </summary>
    public static void SetGlobalPositionX(this Transform transform, float x)
    {
        var position = transform.position;
        position.x = x;
        transform.position = position;
    }

    /// <summary>
    /// Moves the transform to the given world y, keeping its world x and z.
    /// </summary>
    public static void SetGlobalPositionY(this Transform transform, float y)
    {
        var position = transform.position;
        position.y = y;
        transform.position = position;
    }
}
