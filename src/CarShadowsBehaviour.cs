/*
 * Keeps a ground shadow under the car body, and turns wheel shadows off when a session event
 * arrives. CreateListeners instantiates the shadow under carShadowRoot and DestroyListeners
 * destroys it. LateUpdate does nothing while no shadow exists. Awake caches the WheelShadows
 * component and the physics service that the later calls use.
 */
using Entitas;
using UnityEngine;

public class CarShadowsBehaviour : MonoBehaviour, IEventListener, IAnySessionListener
{
    [SerializeField] private Transform bodyRoot;
    [SerializeField] private Transform carShadowRoot;


    private WheelShadows wheelShadows;
    private GameEntity sessionListener;
    private GameObject carShadow;
    private IPhysicsService physicsService;


    public void CreateListeners(IEntity entity)
    {
        sessionListener = Contexts.sharedInstance.game.CreateEntity();
        sessionListener.AddAnySessionListener(this);

        string path = Data.Assets.abilityVFX[AbilityVFXType.CarShadow];
        GameObject asset = Resources.Load<GameObject>(path);
        carShadow = Instantiate(asset, carShadowRoot);
        carShadow.transform.localPosition = Vector3.zero;
        carShadow.transform.localRotation = Quaternion.identity;
        carShadow.transform.localScale = Vector3.one;
    }


    public void DestroyListeners()
    {
        sessionListener.Destroy();
        Destroy(carShadow);
        // Nulling the field stops LateUpdate from touching the destroyed shadow.
        carShadow = null;
    }


    public void OnAnySession(GameEntity entity)
    {
        wheelShadows.SetStateWheelShadows(false);
    }

    private void Awake()
    {
        wheelShadows = GetComponent<WheelShadows>();
        physicsService = Services.sharedInstance.PhysicsService;
    }


    private void LateUpdate()
    {
        if (carShadow == null)
        {
            return;
        }

        // With a ground hit the shadow moves to the hit point. Without one it hangs 0.5 below the
        // body.
        if (physicsService.CheckGround(bodyRoot.position, 100f, out var hit))
        {
            carShadow.transform.SetGlobalPositionX(hit.x);
            carShadow.transform.SetGlobalPositionY(hit.y);
        }
        else
        {
            carShadow.transform.SetGlobalPositionY(bodyRoot.position.y - 0.5f);
        }

        // The shadow shrinks with height: t = |bodyY - 0.7 - hitY| * 0.4, which Lerp clamps to
        // 0..1. Example: bodyY 2.2 and hitY 0 give t 0.6 and scale 0.76. A gap of 2.5 or more
        // gives the minimum scale of 0.6.
        float scale = Mathf.Lerp(1f, 0.6f, Mathf.Abs(bodyRoot.position.y - 0.7f - hit.y) * 0.4f);
        carShadow.transform.localScale = Vector3.one * scale;
    }
}
