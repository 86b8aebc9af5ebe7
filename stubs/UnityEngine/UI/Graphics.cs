// Stand-in for the Unity engine: UnityEngine.UI graphics (Graphic, MaskableGraphic, Image). Nothing is drawn;
// they keep their colour, material, sprite and fill.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        private Color colorValue = new Color(1f, 1f, 1f, 1f);
        private Material materialValue;

        public virtual Color color
        {
            get { return colorValue; }
            set { colorValue = value; }
        }

        public virtual Material material
        {
            get { return materialValue; }
            set { materialValue = value; }
        }
    }

    public abstract class MaskableGraphic : Graphic
    {
    }

    public class Image : MaskableGraphic
    {
        private float fillAmountValue = 1f;

        public Sprite sprite { get; set; }

        // Kept in [0, 1].
        public float fillAmount
        {
            get { return fillAmountValue; }
            set { fillAmountValue = Mathf.Clamp01(value); }
        }

        public bool preserveAspect { get; set; }

        public virtual void SetNativeSize()
        {
        }
    }
}
