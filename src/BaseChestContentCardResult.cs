using System;

/// <summary>
/// One item found in an opened chest.
/// </summary>
[Serializable]
public class BaseChestContentCardResult
{
}
