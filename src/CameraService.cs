/*
 * Provides camera geometry helpers and camera shakes. It works out how far back a perspective
 * camera must sit to fit a region, and where the horizontal frustum edges lie at a given depth.
 * Both use the horizontal field of view derived from the camera's vertical one. The service also
 * owns a culling controller that OnDestroy must dispose.
 */
using UnityEngine;
using DG.Tweening;

public sealed class CameraService : Service
{
    public CullingController CullingController { get; private set; }

    public CameraService(Contexts contexts) : base(contexts)
    {
        CullingController = new CullingController(Camera.main);
    }

    /// <summary>
    /// For each axis the depth is the larger half-extent divided by the tangent of half the view
    /// angle: a half-width of 10 with a 90 degree horizontal field gives 10. The larger of the two
    /// depths is returned negated.
    /// </summary>
    public float GetEdgeBoundZDepth(Vector3 leftEdge, Vector3 rightEdge, Vector3 bottomEdge, Vector3 topEdge, Vector2 planePosition, Camera perspectiveCamera)
    {
        float halfHorizontalPerspectiveFOV = GetRadianHorizontalFOV(perspectiveCamera);
        float horizontalBoundWidth = Mathf.Max(planePosition.x - leftEdge.x, rightEdge.x - planePosition.x);
        float horizontalZDepth = horizontalBoundWidth / Mathf.Tan(halfHorizontalPerspectiveFOV / 2);

        float halfVerticalPerspectiveFOV = perspectiveCamera.fieldOfView * Mathf.Deg2Rad;
        float verticalBoundWidth = Mathf.Max(planePosition.y - bottomEdge.y, topEdge.y - planePosition.y);
        float verticalZDepth = verticalBoundWidth / Mathf.Tan(halfVerticalPerspectiveFOV / 2);

        return -Mathf.Max(horizontalZDepth, verticalZDepth);
    }

    public void GetFrustumEdges(float zDepth, Camera camera, out Vector3 leftEdge, out Vector3 rightEdge)
    {
        float halfHorizontalPerspectiveFOV = GetRadianHorizontalFOV(camera);
        // Both points lie zDepth along the view direction, shifted left or right by the half-width
        // that is visible at that distance.
        leftEdge = camera.transform.position + camera.transform.forward * zDepth + -camera.transform.right * zDepth * Mathf.Tan(halfHorizontalPerspectiveFOV / 2);
        rightEdge = camera.transform.position + camera.transform.forward * zDepth + camera.transform.right * zDepth * Mathf.Tan(halfHorizontalPerspectiveFOV / 2);
    }

    public void OnDestroy()
    {
        CullingController.Dispose();
    }

    public void CreateShake(ShakeType shakeType)
    {
        ShakeInfo info = Data.Shakes.shakes[shakeType];

        CameraEntity shakeEntity = Contexts.sharedInstance.camera.CreateEntity();
        // The tween reads and writes the Position component, so the shake offset lives on this
        // separate camera entity rather than on the camera itself.
        Tweener tween = DOTween.Shake(
            ()=>shakeEntity.position.value,
            (pos) => { shakeEntity.ReplacePosition(pos); },
            info.duration, info.strength, info.vibrato, info.randomness
        );

        shakeEntity.AddTweener(tween);
        shakeEntity.AddPosition(Vector3.zero);
    }

    private float GetRadianHorizontalFOV(Camera camera)
    {
        // Unity's fieldOfView is vertical. Scaling the tangent of its half-angle by the aspect
        // ratio gives the horizontal angle: 60 degrees at 16:9 gives about 91.5 degrees.
        return 2 * Mathf.Atan(Mathf.Tan(camera.fieldOfView * Mathf.Deg2Rad / 2) * camera.aspect);
    }
}
