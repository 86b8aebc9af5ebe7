/*
 * Binds a GameObject to an entity as its view and unbinds it on either destroy path.
 * InitializeView records the view on the entity, links the GameObject and lets each IEventListener
 * on it register. DestroyView unlinks and then destroys the GameObject. OnDestroy covers the
 * GameObject dying while still linked, clearing the view and any asset from the entity.
 */
using Entitas;
using Entitas.Unity;
using UnityEngine;

public class UnityView : MonoBehaviour, IView
{
    EntityLink entityLink;

    public void InitializeView(IContext context, IViewableEntity entity)
    {   
        entity.AddView(this);
        entityLink = gameObject.Link(entity);
        
        var listeners = gameObject.GetComponents<IEventListener>();

        foreach (var listener in listeners)
        {
            listener.CreateListeners(entity);
        }
    }

    public void SetActive(bool isActive) => gameObject.SetActive(isActive);
    public void SetParent(Transform parent, bool worldPositionStays = false) => transform.SetParent(parent, worldPositionStays);
    public Vector3 GetPosition() => transform.position;
    public void SetPosition(Vector3 position) => transform.position = position;
    public void SetRotation(Quaternion rotation) => transform.rotation = rotation;
    public void SetAsLastSibling() => transform.SetAsLastSibling();
    public void SetSiblingIndex(int idx) => transform.SetSiblingIndex(idx);

    public void DestroyView()
    {
        UnlinkGameObject();
        Object.Destroy(gameObject);
    }

    void OnDestroy()
    {
        // After DestroyView the link holds no entity, so this cleanup runs only when the object is
        // destroyed some other way.
        if (entityLink.entity == null) 
            return;
        
        var entity = (IViewableEntity) entityLink.entity;
        entity.RemoveView();
        // The asset is removed together with its loaded flag, so the entity no longer reports a
        // loaded asset.
        if (entity.hasAsset)
        {
            entity.RemoveAsset();
            entity.isAssetLoaded = false;
        }

        UnlinkGameObject();
    }

    Transform IView.Transform => transform;

    void UnlinkGameObject()
    {
        var listeners = gameObject.GetComponents<IEventListener>();

        foreach (var listener in listeners)
        {
            listener.DestroyListeners();
        }
        
        gameObject.Unlink();
    }
}
