// Stand-in for TextMeshPro (TMPro): TextMeshProUGUI, the UI text Graphic. It holds the text it is
// given ("text" in a prefab's JSON); alpha is the alpha of its color. Nothing is drawn.
using UnityEngine;
using UnityEngine.UI;

namespace TMPro
{
    public class TextMeshProUGUI : MaskableGraphic
    {
        private string m_text;

        public string text
        {
            get { return m_text; }
            set { m_text = value; }
        }

        public float alpha
        {
            get { return color.a; }
            set
            {
                Color c = color;
                c.a = value;
                color = c;
            }
        }
    }
}
