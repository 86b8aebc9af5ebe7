/*
 * Spawns the car's UI prefab under a set parent and forwards listener setup and teardown to it.
 */
using Entitas;
using UnityEngine;

using Object = UnityEngine.Object;

public class CarUiHandler : MonoBehaviour, IEventListener
{
    [SerializeField, Sirenix.OdinInspector.Required] private Transform uiParent;

    private CarUiBehaviour uiBehaviour;

    public void CreateListeners(IEntity entity)
    {
        // The prefab is loaded from Resources using the path in Data.Assets.carUi.
        var sample = Resources.Load<CarUiBehaviour>(Data.Assets.carUi);

        uiBehaviour = Instantiate(sample, uiParent);
        // The local transform is reset so the UI sits exactly on uiParent.
        uiBehaviour.transform.localPosition = Vector3.zero;
        uiBehaviour.transform.localRotation = Quaternion.identity;
        uiBehaviour.transform.localScale = Vector3.one;

        uiBehaviour.CreateListeners(entity);
    }

    public void DestroyListeners()
    {
        // Listeners are removed before the object is destroyed, while the behaviour is still
        // alive.
        uiBehaviour.DestroyListeners();
        Object.Destroy(uiBehaviour.gameObject);

        uiBehaviour = null;
    }
}
