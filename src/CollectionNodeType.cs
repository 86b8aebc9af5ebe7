/// <summary>
/// Collection node kinds Card 1 and Shell 2; the value 0 matches neither.
/// </summary>
public enum CollectionNodeType
{
    Card = 1,
    Shell = 2
}
