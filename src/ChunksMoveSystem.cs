/*
 * Scrolls location chunks along x each frame at the cars' motion-world speed, times each layer's
 * speed ratio and the frame time. World chunks move their position directly. Screen-space chunks,
 * the ones with a relative position, move their relative offset and are then placed at the camera
 * position plus that offset, so they stay fixed to the camera apart from their own scroll.
 */
using Entitas;
using UnityEngine;
using static DataGenerated;

public sealed class ChunksMoveSystem : IExecuteSystem
{
    readonly IGroup<LocationEntity> worldChunks;
    readonly IGroup<LocationEntity> screenSpaceChunks;
    readonly MotionContext motionContext;
    readonly CameraContext cameraContext;
    readonly CarContext carContext;
    readonly ITimeService timeService;

    public ChunksMoveSystem(Contexts contexts, Services services)
    {
        worldChunks = contexts.location.GetGroup( LocationMatcher
                                                    .AllOf( LocationMatcher.Chunk, LocationMatcher.Position )
                                                    .NoneOf( LocationMatcher.RelativePosition ));

        screenSpaceChunks = contexts.location.GetGroup( LocationMatcher.AllOf( LocationMatcher.Chunk, LocationMatcher.RelativePosition ));
        motionContext = contexts.motion;
        cameraContext = contexts.camera;
        carContext = contexts.car;
        timeService = services.TimeService;
    }

    public void Execute()
    {
        // Nothing moves until both the motion-world speed and a camera target exist.
        if ( !motionContext.hasCarsMotionWorld || !carContext.hasCameraTarget )
        {
            return;
        }

        var carEntity = motionContext.carsMotionWorldEntity;
        // A time scale on the motion entity multiplies the speed; with no scale the factor is 1.
        // For example, speed 10 at scale 0.5 moves a chunk with ratio 1 by 5 units per second.
        var speed = carEntity.carsMotionWorld.speed * (carEntity.hasTimeScale ? carEntity.timeScale.value : 1);

        var time = timeService.DeltaTime();

        foreach ( var chunk in worldChunks )
        {
            var movement = speed * chunk.chunk.layerEntity.layer.definition.speedRatio;

            chunk.ReplacePosition( chunk.position.value + Vector3.right * movement * time );
        }

        // The camera entity is read here without a check of its own, once, after the world chunks
        // have moved.
        var cameraPos = cameraContext.cameraEntity.position.value;

        foreach ( var chunk in screenSpaceChunks )
        {
            var movement = speed * chunk.chunk.layerEntity.layer.definition.speedRatio;

            chunk.ReplaceRelativePosition( chunk.relativePosition.value + Vector3.right * movement * time );
            chunk.ReplacePosition( cameraPos + chunk.relativePosition.value );
        }
    }
}
