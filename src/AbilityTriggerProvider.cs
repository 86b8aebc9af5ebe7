using UnityEngine;

using Entitas.Unity;

/// <summary>
/// Exposes the ability entity linked to another object, so colliders can name the ability they
/// belong to.
/// </summary>
public class AbilityTriggerProvider : MonoBehaviour
{
    [SerializeField] private GameObject linkedObject;

    /// <summary>
    /// Null when the link's entity is not an AbilityEntity.
    /// </summary>
    public AbilityEntity Entity => linkedObject.GetEntityLink().entity as AbilityEntity;
}
