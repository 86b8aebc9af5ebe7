/// <summary>
/// Serializable key, value and description, all held as plain strings.
/// </summary>
[System.Serializable]
public struct DefaultValueStruct
{
    public string key;
    public string value;
    public string description;
}
