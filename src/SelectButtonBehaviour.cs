using Entitas;
using UnityEngine;

/// <summary>
/// Button target that selects the slot or shell that the view shows.
/// </summary>
public class SelectButtonBehaviour : MonoBehaviour, IEventListener
{
    private ISelectedEntity selectedEntity;

    public void CreateListeners(IEntity entity)
    {
        selectedEntity = (ISelectedEntity)entity;
    }

    public void DestroyListeners()
    {
    }

    public void Select()
    {
        selectedEntity.isSelected = true;
    }
}
