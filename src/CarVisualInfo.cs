/*
 * Holds a car's preview sprite, shown under CarData's Visual tab.
 */
using System;
using UnityEngine;

[Serializable]
public class CarVisualInfo {
    public Sprite previewImage;
}
