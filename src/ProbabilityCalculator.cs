using System;
using System.Collections.Generic;

/// <summary>
/// Draws an index with a chance proportional to its weight; weights of zero or below are never
/// drawn, and -1 means that no index can be drawn.
/// </summary>
public static class ProbabilityCalculator
{
    public static int GetChoiceIndexWithWeights(List<int> weights)
    {
        return GetChoiceIndex(weights.Count, i => weights[i]);
    }

    public static int GetChoiceIndexWithWeights(IWeightProvider weights)
    {
        return GetChoiceIndex(weights.Count(), weights.GetWeightAtIdx);
    }

    static int GetChoiceIndex(int count, Func<int, int> weightAt)
    {
        int total = 0;
        for (int i = 0; i < count; i++)
        {
            total += Math.Max(weightAt(i), 0);
        }

        if (total <= 0)
        {
            return -1;
        }

        // Example: weights 1, 3 draw 0..3; a draw of 0 picks index 0, 1 to 3 pick index 1.
        int draw = UnityEngine.Random.Range(0, total);
        for (int i = 0; i < count; i++)
        {
            draw -= Math.Max(weightAt(i), 0);
            if (draw < 0)
            {
                return i;
            }
        }

        return -1;
    }
}
