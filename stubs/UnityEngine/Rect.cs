// Stand-in for the Unity engine: UnityEngine.Rect (a rectangle by position and size).
using System;

namespace UnityEngine
{
    [Serializable]
    public struct Rect
    {
        private float xValue;
        private float yValue;
        private float widthValue;
        private float heightValue;

        public Rect(float x, float y, float width, float height)
        {
            xValue = x;
            yValue = y;
            widthValue = width;
            heightValue = height;
        }

        public float x
        {
            get { return xValue; }
            set { xValue = value; }
        }

        public float y
        {
            get { return yValue; }
            set { yValue = value; }
        }

        public float width
        {
            get { return widthValue; }
            set { widthValue = value; }
        }

        public float height
        {
            get { return heightValue; }
            set { heightValue = value; }
        }
    }
}
