// Stand-in for I2 Localization (I2.Loc): the namespace is imported by the game but none of it is
// used; this empty class gives the namespace its one type.
namespace I2.Loc
{
    public static class LocalizationManager
    {
    }
}
