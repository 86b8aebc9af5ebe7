/*
 * Attaches pooled idle effects to the car while the object is enabled. OnEnable pops one instance
 * per definition, and OnDisable returns them all to the pool. The vfxs list, created in Awake
 * before the first OnEnable, tracks what must go back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;

public class CarIdleVfxBehaviour : MonoBehaviour
{
    [Serializable, InlineProperty]
    private class VfxDef
    {
        public CarVfxType type;
        public Transform root;
    }

    [ListDrawerSettings(Expanded = true, DraggableItems = false)]
    [SerializeField] private VfxDef[] vfxDefs;


    private List<GameObject> vfxs;


    private void Awake()
    {
        vfxs = new List<GameObject>();
    }


    private void OnEnable()
    {
        foreach (var vfxDef in vfxDefs)
        {
            string path = Data.Assets.carVfx[vfxDef.type];
            GameObject asset = Resources.Load<GameObject>(path);
            GameObject instance = PoolManager.Instance.PoolForObject(asset).Pop();

            // The local transform is reset so each instance sits exactly on its root, whatever
            // values it carried from the pool.
            instance.transform.SetParent(vfxDef.root, false);
            instance.transform.localPosition = Vector3.zero;
            instance.transform.localRotation = Quaternion.identity;
            instance.transform.localScale = Vector3.one;
            vfxs.Add(instance);
        }
    }


    private void OnDisable()
    {
        foreach (var go in vfxs)
        {
            ObjectPoolHelper.ReturnToPool(go);
        }
        // Cleared so the next enable starts from an empty list.
        vfxs.Clear();
    }
}
