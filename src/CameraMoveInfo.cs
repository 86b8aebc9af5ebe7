using System;

/// <summary>
/// How the camera follows its target car.
/// </summary>
[Serializable]
public class CameraMoveInfo
{
}
