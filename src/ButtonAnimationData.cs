/*
 * Editor-created asset storing the wait between button animations.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "ButtonAnimationData", menuName = "Data/Animation/Button Animation Data")]
public sealed class ButtonAnimationData : ScriptableObject
{
    public float timeBetweenAnimations;
}
