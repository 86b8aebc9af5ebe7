using System.IO;
using Entitas;
using UnityEngine;

public sealed class ViewService : IViewService
{
    public void CreateView(IContext context, IViewableEntity entity)
    {
        // Resources.Load takes a path without an extension, as in AssetPaths.CreatePooledGameObject.
        var prefab = Resources.Load<GameObject>(Path.ChangeExtension(entity.asset.name, null));

        // The view is made under the entity's parent, if it already has one, so it never shows at
        // the scene root first.
        var parentEntity = entity as IParentEntity;
        var gameObject = parentEntity != null && parentEntity.hasParent
            ? Object.Instantiate(prefab, parentEntity.parent.value, parentEntity.parent.worldPositionStays)
            : Object.Instantiate(prefab);

        // A prefab without a view of its own (such as a blank placeholder) gets the plain one.
        var view = gameObject.GetComponent<IView>();
        if (view == null)
            view = gameObject.AddComponent<UnityView>();

        // A position set before the asset was loaded is applied now; MultiPositionSystem only sees
        // later changes.
        var positionEntity = entity as IPositionEntity;
        if (positionEntity != null && positionEntity.hasPosition)
            view.SetPosition(positionEntity.position.value);

        view.InitializeView(context, entity);
        entity.isAssetLoaded = true;
    }

    public void DestroyView(IViewableEntity entity)
    {
        if (!entity.hasView)
            return;

        entity.view.value.DestroyView();
        entity.RemoveView();
        entity.isAssetLoaded = false;
    }

    public void DestroyView(IDestroyableEntity entity)
    {
        var viewableEntity = entity as IViewableEntity;
        if (viewableEntity != null)
            DestroyView(viewableEntity);

        // Nothing else removes a destroyed entity (see MultiDestroySystem).
        entity.Destroy();
    }

    public void SetParent(IParentableEntity entity)
    {
        var viewEntity = (IViewEntity)entity;
        // Without a view yet, CreateView places the view under the parent when it is built.
        if (!viewEntity.hasView)
            return;

        var parent = entity.parent;
        viewEntity.view.value.SetParent(parent.value, parent.worldPositionStays);
    }

    public void SetPosition(IPositionableEntity entity)
    {
        var viewEntity = (IViewEntity)entity;
        if (!viewEntity.hasView)
            return;

        viewEntity.view.value.SetPosition(entity.position.value);
    }

    public void SetSiblingIndex(MetaEntity entity)
    {
        if (!entity.hasView)
            return;

        entity.view.value.SetSiblingIndex(entity.siblingIndex.value);
    }
}
