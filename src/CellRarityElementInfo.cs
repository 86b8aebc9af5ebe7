/*
 * Groups a type label string, a Sprite and the text Color for a rarity element; the struct is
 * visible only inside its assembly.
 */
using UnityEngine;

internal struct CellRarityElementInfo
{
    public string textType;
    public Sprite sprite;
    public Color textColor;
}
