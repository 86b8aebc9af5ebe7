/*
 * Makes visual wheel parts follow a physics wheel. Awake can collect the children of two roots
 * along with their world offsets from the wheel. Each Update moves every active part to the wheel
 * position plus its offset, and also spins the rotation parts around z by the world's car motion
 * speed. Static parts follow translation only.
 */
using UnityEngine;

public class WheelSynchronization : MonoBehaviour
{
    [SerializeField] private Rigidbody2D rigidWheel;
    [SerializeField] private Transform rotationElementsRoot;
    [SerializeField] private Transform staticElementsRoot;

    /// <summary>
    /// These arrays are used as set in the Inspector only when rotationElementsRoot is empty;
    /// otherwise Awake replaces both. Offset i must belong to transform i.
    /// </summary>
    [SerializeField] private Transform[] rotationTransforms;
    [SerializeField] private Vector3[] offsetRotationTransforms;

    private Transform[] staticTransforms;
    private Vector3[] offsetStaticTransforms;

    private MotionContext motionContext;

    private void Awake()
    {
        if (rotationElementsRoot != null)
        {
            // The out parameters overwrite the serialized arrays.
            CalculateSynchElements(rotationElementsRoot, out rotationTransforms, out offsetRotationTransforms);
        }

        if (staticElementsRoot != null)
        {
            CalculateSynchElements(staticElementsRoot, out staticTransforms, out offsetStaticTransforms);
        }

        motionContext = Contexts.sharedInstance.motion;
    }

    private void Update()
    {
        if (rotationTransforms != null)
        {
            for (int i = 0; i < rotationTransforms.Length; i++)
            {
                if (rotationTransforms[i].gameObject.activeSelf)
                {
                    // Offsets are in world space and never change, so parts follow the wheel's
                    // movement but not its rotation.
                    rotationTransforms[i].position = rigidWheel.transform.position + offsetRotationTransforms[i];
                }
            }
        }

        if (staticTransforms != null)
        {
            for (int i = 0; i < staticTransforms.Length; i++)
            {
                if (staticTransforms[i].gameObject.activeSelf)
                {
                    staticTransforms[i].position = rigidWheel.transform.position + offsetStaticTransforms[i];
                }
            }
        }

        if (motionContext.hasCarsMotionWorld && rotationTransforms != null)
        {
            
            for (int i = 0; i < rotationTransforms.Length; i++)
            {
                if (rotationTransforms[i].gameObject.activeSelf)
                {
                    // The time scale counts as 1 when the world has none. For example, speed 4
                    // with time scale 0.5 takes 2 degrees off the z angle each frame.
                    float speedLevel = motionContext.carsMotionWorld.speed * (!motionContext.carsMotionWorldEntity.hasTimeScale ? 1 : motionContext.carsMotionWorldEntity.timeScale.value);
                    rotationTransforms[i].eulerAngles -= Vector3.forward * speedLevel;
                }
            }
        }
    }

    private void CalculateSynchElements(Transform elemetsRoot, out Transform[] synchElemetsTransforms, out Vector3[] offsetElements)
    {
        var cachedElements = new System.Collections.Generic.List<Transform>();
        var cachedElementsOffset = new System.Collections.Generic.List<Vector3>();

        for (int i = 0; i < elemetsRoot.childCount; i++)
        {
            cachedElements.Add(elemetsRoot.GetChild(i).GetComponent<Transform>());
            // Each offset is measured once, so the children's starting layout around the wheel
            // defines where they stay.
            cachedElementsOffset.Add(cachedElements[i].position - rigidWheel.transform.position);
        }

        synchElemetsTransforms = cachedElements.ToArray();
        offsetElements = cachedElementsOffset.ToArray();
    }
}
