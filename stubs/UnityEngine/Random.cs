// Stand-in for the Unity engine: UnityEngine.Random (Range with an exclusive int maximum, value in [0, 1]).
namespace UnityEngine
{
    public static class Random
    {
        /// <summary>
        /// NextDouble stays below 1, so value and float Range never return their maximum; Unity's
        /// can.
        /// </summary>
        private static readonly System.Random generator = new System.Random();

        public static float value
        {
            get { return (float)generator.NextDouble(); }
        }

        public static int Range(int minInclusive, int maxExclusive)
        {
            if (maxExclusive <= minInclusive)
            {
                return minInclusive;
            }
            return generator.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (float)generator.NextDouble() * (maxInclusive - minInclusive);
        }
    }
}
