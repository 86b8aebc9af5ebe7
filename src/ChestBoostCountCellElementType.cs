/// <summary>
/// Count cell element kinds numbered from 1; the default value 0 matches no named member.
/// </summary>
public enum ChestBoostCountCellElementType
{
    Count = 1,
    Shell = 2
}
