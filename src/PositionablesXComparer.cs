/*
 * Orders positioned entities by their x coordinate, from smallest to largest.
 */
using System.Collections.Generic;

internal sealed class PositionablesXComparer<T> : IComparer<T> where T : IPositionEntity {

    public int Compare(T p1, T p2) {
        return p1.position.value.x.CompareTo(p2.position.value.x);
    }
}
