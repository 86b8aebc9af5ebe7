/// <summary>
/// Value type of VfxChestTypeComponent; Default, 0, is also the field's default.
/// </summary>
public enum VfxChestType
{
    Default
}
