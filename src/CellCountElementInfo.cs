/*
 * Pairs a display string with a Unity Sprite; the struct is internal, so only its own assembly can
 * use it.
 */
using UnityEngine;

internal struct CellCountElementInfo
{
    public string text;
    public Sprite sprite;
}
