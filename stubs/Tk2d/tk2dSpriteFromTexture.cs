// Stand-in for 2D Toolkit: tk2dSpriteFromTexture, the component that makes a sprite from a texture.
// It holds its texture; Clear drops the sprite made from it (nothing is drawn here).
using UnityEngine;

public class tk2dSpriteFromTexture : MonoBehaviour
{
    public Texture texture;

    public void Clear()
    {
    }
}
