/*
 * Moves the camera entity to a fixed distance whenever the game state changes. The hangar states
 * pull it back 68 units, the start state pulls it back 45, and both clear its relative offset.
 * Awake registers the Unity camera with the camera context and seeds a zero relative position
 * before it initializes any view. CreateListeners has to run before a state event arrives, because
 * the handler writes to the camera entity that CreateListeners stores.
 */
using Entitas;
using UnityEngine;

[RequireComponent(typeof(Camera))]
public class CameraStateBehaviour : MonoBehaviour, IEventListener, IAnyGameStateListener
{
#pragma warning disable // Assigned on prefab
    
    [SerializeField] Camera mainCamera;

#pragma warning restore

    CameraEntity cameraEntity;
    GameEntity gameListener;

    public void CreateListeners(IEntity entity)
    {
        cameraEntity = (CameraEntity)entity;
        gameListener = Contexts.sharedInstance.game.CreateEntity();
        gameListener.AddAnyGameStateListener(this);
    }

    public void DestroyListeners()
    {
        gameListener.Destroy();
    }

    public void OnAnyGameState(GameEntity entity, GameState state)
    {
        // States that are not listed leave the camera where it is.
        switch (state)
        {
            case GameState.HangarMain:
            case GameState.HangarCards:
            case GameState.HangarCars:
                cameraEntity.ReplaceRelativePosition(Vector3.zero);
                cameraEntity.ReplacePosition(Vector3.back * 68f);
                break;
            case GameState.Start:
                cameraEntity.ReplaceRelativePosition(Vector3.zero);
                cameraEntity.ReplacePosition(Vector3.back * 45f);
                break;
        }
    }

    void Awake()
    {
        CameraContext context = Contexts.sharedInstance.camera;
        context.ReplaceCamera(mainCamera);
        context.cameraEntity.AddRelativePosition(Vector2.zero);
        IView componentView = gameObject.GetComponent<IView>();
        if (componentView != null)
        {
            componentView.InitializeView(context, context.cameraEntity);
        }
    }
}
