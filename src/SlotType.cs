/// <summary>
/// Kinds of slot; Hangar is the only value declared.
/// </summary>
public enum SlotType
{
    Hangar
}
