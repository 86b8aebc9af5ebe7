using Entitas;

/// <summary>
/// Told when BulletDirection is added to or replaced on the Ability entity that holds this
/// listener.
/// </summary>
public interface IBulletDirectionListener
{
    void OnBulletDirection(AbilityEntity entity, float direction);
}
