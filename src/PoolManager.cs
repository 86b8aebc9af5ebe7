using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps one pool per prefab; returned objects wait, inactive, under this object.
/// </summary>
public sealed class PoolManager : SingletonMonoBehaviour<PoolManager>
{
    readonly Dictionary<GameObject, ObjectPool> pools = new Dictionary<GameObject, ObjectPool>();

    public ObjectPool PoolForObject(GameObject prefab)
    {
        ObjectPool pool;
        if (!pools.TryGetValue(prefab, out pool))
        {
            pool = new ObjectPool(prefab, transform);
            pools.Add(prefab, pool);
        }
        return pool;
    }

    /// <summary>
    /// An object that no pool made is destroyed instead.
    /// </summary>
    public void ReturnToPool(GameObject obj)
    {
        foreach (var pool in pools.Values)
        {
            if (pool.Owns(obj))
            {
                pool.Push(obj);
                return;
            }
        }
        Destroy(obj);
    }
}
