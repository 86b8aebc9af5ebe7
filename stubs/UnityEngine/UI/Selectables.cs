// Stand-in for the Unity engine: UnityEngine.UI controls (Selectable, Button with onClick, Slider with a value kept
// between minValue and maxValue, ScrollRect). They keep their values; a test "clicks" with onClick.Invoke().
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Selectable : UIBehaviour
    {
        public bool interactable { get; set; } = true;
    }

    public class Button : Selectable
    {
        [Serializable]
        public class ButtonClickedEvent : UnityEvent
        {
        }

        private readonly ButtonClickedEvent onClickEvent = new ButtonClickedEvent();

        /// <summary>
        /// Get-only in this stub, unlike Unity, where onClick can also be assigned.
        /// </summary>
        public ButtonClickedEvent onClick
        {
            get { return onClickEvent; }
        }
    }

    public class Slider : Selectable
    {
        private float minValueField;
        private float maxValueField = 1f;
        private float valueField;

        public float minValue
        {
            get { return minValueField; }
            set
            {
                minValueField = value;
                valueField = Mathf.Clamp(valueField, minValueField, maxValueField);
            }
        }

        public float maxValue
        {
            get { return maxValueField; }
            set
            {
                maxValueField = value;
                valueField = Mathf.Clamp(valueField, minValueField, maxValueField);
            }
        }

        public virtual float value
        {
            get { return valueField; }
            // Only clamps here, whereas Unity's setter also fires onValueChanged when the value
            // changes.
            set { valueField = Mathf.Clamp(value, minValueField, maxValueField); }
        }
    }

    public class ScrollRect : UIBehaviour
    {
        public float horizontalNormalizedPosition { get; set; }
    }
}
