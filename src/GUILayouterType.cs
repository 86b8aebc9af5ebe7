/// <summary>
/// Layout direction; Horizontal is 0, the default of an unset field.
/// </summary>
public enum GUILayouterType
{
    Horizontal = 0,
    Vertical = 1
}
