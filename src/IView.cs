using Entitas;
using UnityEngine;

/// <summary>
/// A view of an entity: UnityView on a GameObject of its own, or ViewDecorator over an existing
/// one.
/// </summary>
public interface IView
{
    void InitializeView(IContext context, IViewableEntity entity);
    void SetActive(bool isActive);
    void SetParent(Transform parent, bool worldPositionStays = false);
    void SetPosition(Vector3 position);
    void SetAsLastSibling();
    void SetSiblingIndex(int idx);
    void DestroyView();

    Transform Transform { get; }
}
