/*
 * Lets colliders reach their car entity, which is resolved from the entity link on every read and
 * is null when that entity is not a CarEntity.
 */
using UnityEngine;

using Entitas.Unity;

public class CarTriggerProvider : MonoBehaviour
{
    [SerializeField] private GameObject linkedObject;

    public CarEntity Entity => linkedObject.GetEntityLink().entity as CarEntity;
}
