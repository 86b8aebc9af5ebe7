using Entitas;

/// <summary>
/// Told when the Emp flag is set on any Ability entity.
/// </summary>
public interface IAnyEmpListener
{
    void OnAnyEmp(AbilityEntity entity);
}
