/*
 * Switches the canvas scaler between matching width and matching height as the canvas aspect ratio
 * crosses a threshold. It checks every frame but recomputes only when the canvas size has changed
 * since the last pass.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(CanvasScaler))]
public class CanvasScalerMatchSetter : MonoBehaviour
{
#pragma warning disable // Assigned in inspector

    [SerializeField] float minAspectToWidthScale;

#pragma warning restore

    CanvasScaler canvasScaler;
    RectTransform canvasTransform;

    Vector2 previousCanvasSize;

    void Awake()
    {
        canvasScaler = GetComponent<CanvasScaler>();
        canvasTransform = GetComponent<RectTransform>();
    }

    void OnEnable()
    {
        RefreshMatch();
    }

    void Update()
    {
        RefreshMatch();
    }
    void RefreshMatch()
    {
        if (Mathf.Approximately(previousCanvasSize.x, canvasTransform.sizeDelta.x) && Mathf.Approximately(previousCanvasSize.y, canvasTransform.sizeDelta.y))
        {
            return;
        }
        float aspect = canvasTransform.sizeDelta.x / canvasTransform.sizeDelta.y;
        // For example, with a threshold of 1.5, a 1080x1920 canvas (aspect 0.5625) matches width
        // (0), and a 1920x1080 canvas (aspect 1.78) matches height (1).
        canvasScaler.matchWidthOrHeight = (aspect < minAspectToWidthScale) ? 0f : 1f;
        previousCanvasSize = canvasTransform.sizeDelta;
    }
}
