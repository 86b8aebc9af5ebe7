/// <summary>
/// A modifier of a car's speed, held by a motion entity.
/// </summary>
public interface ISpeedEffector
{
    /// <summary>
    /// Moves the effect deltaTime seconds on and gives the factor of the car's speed then; false
    /// once the effect is over.
    /// </summary>
    bool Advance(float deltaTime, out float speedFactor);
}
