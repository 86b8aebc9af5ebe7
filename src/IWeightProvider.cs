/// <summary>
/// A set of choices with integer weights, for ProbabilityCalculator.
/// </summary>
public interface IWeightProvider
{
    int Count();

    int GetWeightAtIdx(int idx);
}
