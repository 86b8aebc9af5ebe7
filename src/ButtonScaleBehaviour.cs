using UnityEngine;

/// <summary>
/// The press feedback of a button; callers turn it off with enabled while the button is locked.
/// </summary>
public sealed class ButtonScaleBehaviour : MonoBehaviour
{
}
