/// <summary>
/// Card size with Small as 0, the default, and Big as 1.
/// </summary>
public enum ChestCardSizeType
{
    Small,
    Big
}
