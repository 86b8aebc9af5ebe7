/*
 * Event listener component with a bang root field; both hooks have empty bodies.
 */
using UnityEngine;

public class SelfDestructionBangBehaviour : MonoBehaviour, IEventListener
{
    [SerializeField] Transform rootBang;

    public void CreateListeners(Entitas.IEntity entity)
    {

    }

    public void DestroyListeners()
    {

    }
}
