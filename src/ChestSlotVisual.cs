/*
 * Look of a chest slot: a background sprite, then text, font size, color and material; Header and
 * Space only arrange the Unity inspector.
 */
using UnityEngine;

[System.Serializable]
public struct ChestSlotVisual
{
    [Header("Background")]
    public Sprite backgroundImage;
    [Header("Text")]
    [Space]
    public string text;
    public float fontSize;
    public Color textColor;
    public Material textMaterial;
}
