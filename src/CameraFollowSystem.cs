using Entitas;
using UnityEngine;

/// <summary>
/// The camera follows its target car (CameraTarget, the player's) along the track: it takes the car's
/// x and keeps the height and distance that its game state gave it (CameraStateBehaviour).
/// </summary>
public sealed class CameraFollowSystem : IExecuteSystem
{
    readonly CameraContext cameraContext;
    readonly CarContext carContext;

    public CameraFollowSystem(Contexts contexts, Services services)
    {
        cameraContext = contexts.camera;
        carContext = contexts.car;
    }

    public void Execute()
    {
        if (!carContext.hasCameraTarget)
        {
            return;
        }

        var camera = cameraContext.cameraEntity;
        // Until the first game state places it, the camera is where its view is.
        var position = camera.hasPosition ? camera.position.value : camera.view.value.Transform.position;
        camera.ReplacePosition(new Vector3(carContext.cameraTargetEntity.position.value.x, position.y, position.z));
    }
}
