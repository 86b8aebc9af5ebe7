/*
 * Shows or hides every wheel-shadow root at once; when the array is unassigned the call does
 * nothing.
 */
using UnityEngine;

public class WheelShadows : MonoBehaviour
{
    [SerializeField] private Transform[] wheelShadowRoots;

    public void SetStateWheelShadows(bool isShowShadows)
    {
        if(wheelShadowRoots == null)
        {
            return;
        }

        for(int i = 0; i < wheelShadowRoots.Length; i++)
        {
            wheelShadowRoots[i].gameObject.SetActive(isShowShadows);
        }
    }
}
