// Stand-in for 2D Toolkit (tk2dRuntime.TileMap): the namespace is imported by the game but none of it
// is used; this empty class gives the namespace its one type.
namespace tk2dRuntime.TileMap
{
    public static class TileMapNamespace
    {
    }
}
