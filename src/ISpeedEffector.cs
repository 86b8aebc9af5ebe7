/// <summary>
/// A modifier of a car's speed, held by a motion entity.
/// </summary>
public interface ISpeedEffector
{
}
