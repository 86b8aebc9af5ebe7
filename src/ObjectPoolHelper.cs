using UnityEngine;

public static class ObjectPoolHelper
{
    /// <summary>
    /// Deactivates a pooled object and keeps it for the next Pop of its pool.
    /// </summary>
    public static void ReturnToPool(GameObject obj)
    {
        PoolManager.Instance.ReturnToPool(obj);
    }
}
