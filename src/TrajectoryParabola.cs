using UnityEngine;

/// <summary>
/// Points of an arc between two positions that rises height above the straight line at its middle.
/// </summary>
public sealed class TrajectoryParabola
{
    readonly float height;
    readonly int pointsCount;

    public TrajectoryParabola(float height, int pointsCount)
    {
        this.height = height;
        this.pointsCount = pointsCount;
    }

    /// <summary>
    /// The first point is from and the last is to.
    /// </summary>
    public Vector3[] GetParabolaBetweenPoints(Vector3 from, Vector3 to)
    {
        var points = new Vector3[pointsCount];
        for (int i = 0; i < pointsCount; i++)
        {
            float t = pointsCount > 1 ? (float)i / (pointsCount - 1) : 1f;
            points[i] = Vector3.Lerp(from, to, t) + Vector3.up * (4f * height * t * (1f - t));
        }
        return points;
    }
}
