/// <summary>
/// Value type of VfxCardTypeComponent; Default, 0, is also the field's default.
/// </summary>
public enum VfxCardType
{
    Default
}
