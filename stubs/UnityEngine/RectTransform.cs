// Stand-in for the Unity engine: UnityEngine.RectTransform, a UI transform holding its anchors, pivot and size.
// rect is worked out from the anchors, the parent's rect (the screen for a top UI object) and sizeDelta.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        private Vector2 anchorMinValue = new Vector2(0.5f, 0.5f);
        private Vector2 anchorMaxValue = new Vector2(0.5f, 0.5f);
        private Vector2 sizeDeltaValue = new Vector2(100f, 100f);
        private Vector2 pivotValue = new Vector2(0.5f, 0.5f);

        internal RectTransform()
        {
        }

        public Vector2 anchorMin
        {
            get { return anchorMinValue; }
            set { anchorMinValue = value; }
        }

        public Vector2 anchorMax
        {
            get { return anchorMaxValue; }
            set { anchorMaxValue = value; }
        }

        public Vector2 sizeDelta
        {
            get { return sizeDeltaValue; }
            set { sizeDeltaValue = value; }
        }

        public Vector2 pivot
        {
            get { return pivotValue; }
            set { pivotValue = value; }
        }

        // The position of the pivot relative to the anchors' reference point (localPosition in the parent's rect).
        public Vector2 anchoredPosition
        {
            get
            {
                Vector2 reference = AnchorReference();
                return new Vector2(localPosition.x - reference.x, localPosition.y - reference.y);
            }
            set
            {
                Vector2 reference = AnchorReference();
                localPosition = new Vector3(value.x + reference.x, value.y + reference.y, localPosition.z);
            }
        }

        public Rect rect
        {
            get
            {
                Vector2 parentSize = ParentSize();
                float width = sizeDeltaValue.x + (anchorMaxValue.x - anchorMinValue.x) * parentSize.x;
                float height = sizeDeltaValue.y + (anchorMaxValue.y - anchorMinValue.y) * parentSize.y;
                return new Rect(-pivotValue.x * width, -pivotValue.y * height, width, height);
            }
        }

        private Vector2 ParentSize()
        {
            if (parentTransform is RectTransform parentRect)
            {
                Rect r = parentRect.rect;
                return new Vector2(r.width, r.height);
            }
            return new Vector2(Screen.width, Screen.height);
        }

        // Where the anchors put the pivot, in the parent's local space.
        private Vector2 AnchorReference()
        {
            if (!(parentTransform is RectTransform parentRect))
            {
                return Vector2.zero;
            }
            Rect r = parentRect.rect;
            Vector2 parentSize = new Vector2(r.width, r.height);
            float x = r.x + parentSize.x * (anchorMinValue.x + (anchorMaxValue.x - anchorMinValue.x) * pivotValue.x);
            float y = r.y + parentSize.y * (anchorMinValue.y + (anchorMaxValue.y - anchorMinValue.y) * pivotValue.y);
            return new Vector2(x, y);
        }
    }
}
