/// <summary>
/// Chunk kinds with explicit values; Flat is 0 and so is the default.
/// </summary>
public enum ChunkType
{
    Flat = 0,
    Hill = 1,
    Policeman = 2,
    Smoothground = 3,
    Hangar = 4
}
