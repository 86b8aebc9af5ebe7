/// <summary>
/// Three serializable path strings, one each for money, ability and shell content.
/// </summary>
[System.Serializable]
public struct ChestSizeCardPath
{
    public string money;
    public string ability;
    public string shell;
}
