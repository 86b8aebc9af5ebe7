/*
 * Pools copies of a single prefab and remembers which copies it made, so PoolManager can find
 * their owner.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Copies of one prefab: Pop reuses a returned copy or makes a new one, and activates it.
/// </summary>
public sealed class ObjectPool
{
    readonly GameObject prefab;
    readonly Transform root;
    /// <summary>
    /// Every copy this pool created, whether in use or waiting; Owns looks here.
    /// </summary>
    readonly HashSet<GameObject> owned = new HashSet<GameObject>();
    /// <summary>
    /// Inactive copies waiting for reuse; Pop takes the one pushed last.
    /// </summary>
    readonly Stack<GameObject> free = new Stack<GameObject>();

    public ObjectPool(GameObject prefab, Transform root)
    {
        this.prefab = prefab;
        this.root = root;
    }

    public GameObject Pop()
    {
        GameObject obj;
        if (free.Count > 0)
        {
            obj = free.Pop();
        }
        else
        {
            obj = Object.Instantiate(prefab);
            owned.Add(obj);
        }
        obj.SetActive(true);
        return obj;
    }

    public bool Owns(GameObject obj)
    {
        return owned.Contains(obj);
    }

    public void Push(GameObject obj)
    {
        obj.SetActive(false);
        // With worldPositionStays false, the copy keeps its local transform values under the root.
        obj.transform.SetParent(root, false);
        free.Push(obj);
    }
}
