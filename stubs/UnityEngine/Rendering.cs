// Stand-in for the Unity engine: rendering assets and components (Material, Texture, Texture2D, Sprite, Canvas,
// CanvasGroup) and UnityEngine.Rendering.SortingGroup. Nothing is drawn; they keep the values they are given.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> floats = new Dictionary<string, float>();

        /// <summary>
        /// This stub returns true for any name; Unity answers from the material's shader.
        /// </summary>
        public bool HasProperty(string name)
        {
            return true;
        }

        public float GetFloat(string name)
        {
            return floats.TryGetValue(name, out float value) ? value : 0f;
        }

        public void SetFloat(string name, float value)
        {
            floats[name] = value;
        }
    }

    public class Texture : Object
    {
        public virtual int width { get; set; }

        public virtual int height { get; set; }
    }

    public sealed class Texture2D : Texture
    {
        internal Texture2D()
        {
        }

        public Texture2D(int width, int height)
        {
            this.width = width;
            this.height = height;
        }
    }

    public sealed class Sprite : Object
    {
        internal Sprite()
        {
        }
    }

    public sealed class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }

        public string sortingLayerName { get; set; } = "Default";
    }

    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool blocksRaycasts { get; set; } = true;
    }
}

namespace UnityEngine.Rendering
{
    public sealed class SortingGroup : Behaviour
    {
        public int sortingOrder { get; set; }
    }
}
