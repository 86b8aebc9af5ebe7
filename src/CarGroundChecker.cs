/*
 * Raycasts straight down each physics step from both wheels and from the car body against the
 * ground mask, and publishes the hits as flags that other car behaviours read. The ray lengths are
 * fixed once in Awake from the collider radii and the body-to-wheel offset at that moment.
 */
using UnityEngine;

public class CarGroundChecker : MonoBehaviour
{
    public const float INCREASE_VALUE_RAY_DIST_CHECK_WHEEL = 0.25f;
    public const float INCREASE_VALUE_RAY_DIST_CHECK_BODY = 0.5f;

    [SerializeField] private Rigidbody2D carRigidbody;
    [SerializeField] private Rigidbody2D frontWheelRigidbody;
    [SerializeField] private Rigidbody2D backWheelRigidbody;
    [SerializeField] private PolygonCollider2D carBodyCollider;

    [SerializeField] private CircleCollider2D frontWheelCircleCollider2D;
    [SerializeField] private CircleCollider2D backWheelCircleCollider2D;

    public Rigidbody2D CarRigid => carRigidbody;
    public bool IsGroundedCar { get; private set; }
    public bool IsFrontWheelOnGround { get; private set; }
    public bool IsBackWheelOnGround { get; private set; }
    public bool IsFrontOrBackWheelOnGround { get; private set; }

    private float distanceRayFrontWheel;
    private float distanceRayBackWheel;
    private float distanceRayBody;

    private void Awake()
    {
        // Each wheel ray reaches a quarter unit past its collider's edge, so a radius of 0.4 gives
        // a ray of 0.65.
        distanceRayFrontWheel = frontWheelCircleCollider2D.radius + INCREASE_VALUE_RAY_DIST_CHECK_WHEEL;
        distanceRayBackWheel = backWheelCircleCollider2D.radius + INCREASE_VALUE_RAY_DIST_CHECK_WHEEL;
        // The body ray spans the vertical gap down to the front wheel, plus half the wheel radius,
        // plus 0.5. For example, body at y 1, wheel at y 0.2 and radius 0.4 give 0.8 + 0.2 + 0.5 =
        // 1.5. Because this is measured in Awake, it reflects the car's pose at start.
        distanceRayBody = carRigidbody.position.y - frontWheelRigidbody.position.y + frontWheelCircleCollider2D.radius / 2 + INCREASE_VALUE_RAY_DIST_CHECK_BODY;
    }

    private void FixedUpdate()
    {
        // A RaycastHit2D converts to true only when a collider was hit.
        IsFrontWheelOnGround = (bool)Physics2D.Raycast(frontWheelRigidbody.transform.position, Vector2.down, distanceRayFrontWheel, LayerManager.GroundMask);
        IsBackWheelOnGround = (bool)Physics2D.Raycast(backWheelRigidbody.transform.position, Vector2.down, distanceRayBackWheel, LayerManager.GroundMask);
        // Exclusive or: true only when exactly one wheel touches ground, and false when both or
        // neither do.
        IsFrontOrBackWheelOnGround = IsFrontWheelOnGround ^ IsBackWheelOnGround;
        IsGroundedCar = (bool)Physics2D.Raycast(carRigidbody.position, Vector2.down, distanceRayBody, LayerManager.GroundMask);

        Debug.DrawRay(frontWheelRigidbody.transform.position, Vector2.down * distanceRayFrontWheel);
        Debug.DrawRay(backWheelRigidbody.transform.position, Vector2.down * distanceRayBackWheel);
        Debug.DrawRay(carRigidbody.position, Vector2.down * distanceRayBody);
    }

}
