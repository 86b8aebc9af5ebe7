/*
 * Exposes a GameObject through IView without binding it to an entity. InitializeView and
 * DestroyView do nothing, so this class adds no view to the entity and destroys nothing. The
 * transform is cached once in the constructor and used by every positioning call, while SetActive
 * goes to the GameObject.
 */
using Entitas;
using Entitas.Unity;
using UnityEngine;

public class ViewDecorator : IView
{
    readonly GameObject gameObject;
    
    public ViewDecorator(GameObject gameObject)
    {
        this.gameObject = gameObject;
        Transform = gameObject.transform;
    }
    
    public void InitializeView(IContext context, IViewableEntity entity)
    {
        
    }

    public void SetActive(bool isActive) => gameObject.SetActive(isActive);
    public void SetParent(Transform parent, bool worldPositionStays = false) => Transform.SetParent(parent, worldPositionStays);
    public Vector3 GetPosition() => Transform.position;
    public void SetPosition(Vector3 position) => Transform.position = position;
    public void SetRotation(Quaternion rotation) => Transform.rotation = rotation;
    public void SetAsLastSibling() => Transform.SetAsLastSibling();
    public void SetSiblingIndex(int idx) => Transform.SetSiblingIndex(idx);

    public void DestroyView()
    {
        
    }
    
    public Transform Transform { get; private set; }
}
